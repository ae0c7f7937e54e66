/*
 * Terrain piece that picks its material by depth and scatters random details, plants and trees on
 * its anchor objects. Start gives the grass the shared atlas material. Each anchor rolls against a
 * percentage chance from LevelController. A successful roll places an object drawn from the
 * LevelController's random objects, scales it and gives it the atlas material. It also adds a
 * kinematic rigidbody to the mesh when it has waypoints.
 */
using UnityEngine;

public class Ground : BaseGround {
	public GameObject mesh;
	public GameObject trigger;
	public GameObject grass;
	
    public GameObject[] details;
    public GameObject[] plants;
    public GameObject[] trees;
    
    public void Start() {
		grass.renderer.sharedMaterial = LevelController.Instance.atlasMaterial;
    }
	
	public override void Init () {
        base.Init();
        // Pieces with z below 0.5 use the foreground material; all others use the background
        // material.
        if (transform.position.z < 0.5f) {
            mesh.renderer.sharedMaterial = LevelController.Instance.foregroundMaterial;
		}else{
            mesh.renderer.sharedMaterial = LevelController.Instance.backgroundMaterial;            
		}
	}
	
    public override void SetDecor() {
		SetDetails();
		SetPlants();
		SetTrees();
    }
    
    public override void CheckRigidbody() {
        if (movingPoints.Count == 0) return;
        // The rigidbody goes on the mesh child rather than this object, and is added only once.
        if (this.mesh.rigidbody != null) return;
        mesh.AddComponent<Rigidbody>();
        mesh.rigidbody.isKinematic = true;
    }
	
	void SetDetails() {
		foreach(GameObject pos in details) {
            // Random.Range with int bounds returns 0 to 99, so a chance of 30 passes for 30 of 100
            // values.
            int rnd = Random.Range(0, 100);
            if (rnd < LevelController.Instance.chanceDetails) {
                GameObject obj = LevelController.Instance.GetRandomObject(LevelObject.Detail);
                // A null object means no object was available, and the anchor is skipped.
                if (obj != null) {
                    obj.transform.position = pos.transform.position;
                    // Details get scale 2 plus the floor of twice Random.value. A value of 0.7
                    // gives 2 + 1 = 3. Plants start from 3 and trees from 5 the same way.
                    float scale = 2 + Mathf.Floor(2*Random.value);
                    obj.transform.localScale = new Vector3(scale, scale, 1);
					obj.transform.rotation = pos.transform.rotation;
                    obj.renderer.sharedMaterial = LevelController.Instance.atlasMaterial;
                }
            }    
		}
	}
	
	void SetPlants() {
		foreach(GameObject pos in plants) {
            int rnd = Random.Range(0, 100);
            if (rnd < LevelController.Instance.chancePlants) {
                GameObject obj = LevelController.Instance.GetRandomObject(LevelObject.Plant);
                if (obj != null) {
                    obj.transform.position = pos.transform.position;
                    float scale = 3 + Mathf.Floor(2*Random.value);
                    obj.transform.localScale = new Vector3(scale, scale, 1);
                    // Plants get a fixed 270-degree turn about y instead of the anchor's rotation.
                    obj.transform.rotation = Quaternion.Euler(0f, 270f, 0f);
                    obj.renderer.sharedMaterial = LevelController.Instance.atlasMaterial;
                }
            }    
		}
	}
	
    void SetTrees() {
		foreach(GameObject pos in trees) {
            int rnd = Random.Range(0, 100);
            if (rnd < LevelController.Instance.chanceTrees) {
                GameObject obj = LevelController.Instance.GetRandomObject(LevelObject.Tree);
                if (obj != null) {
                    obj.transform.position = pos.transform.position;
                    float scale = 5 + Mathf.Floor(2*Random.value);
                    obj.transform.localScale = new Vector3(scale, scale, 1);
                    obj.transform.rotation = pos.transform.rotation;
                    obj.renderer.sharedMaterial = LevelController.Instance.atlasMaterial;
                }
            }    
		}
    }
    
    /// <summary>
    /// Draws editor icons at each anchor so placements are visible in the scene view.
    /// </summary>
    void OnDrawGizmos() {
        DrawsGizmo(details, "details");
        DrawsGizmo(plants, "movingpoint");
        DrawsGizmo(trees, "trees");
    }
	
    void DrawsGizmo(GameObject[] objects, string gizName) {
		foreach(GameObject pos in objects) {
			Gizmos.DrawIcon(pos.transform.position, gizName);
		}		
	}
}
