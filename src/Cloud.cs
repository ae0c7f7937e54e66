/*
 * Platform that fades out and switches off about one second after being hit, and reports the touch
 * to the current quest. Magnet toggles its collider between trigger and solid through HideCollider
 * and ShowCollider. Init restores the full colour and turns it back on.
 */
using UnityEngine;

public class Cloud : BaseGround {
	public GameObject mesh;
    public GameObject trigger;
	public float disapearTime = 0;
    
    Color white = new Color(1, 1, 1);
    Color tarnsparent = new Color(1, 1, 1, 0);

    public void Start() {

    }
	
	public override void Init () {
        base.Init();
        mesh.renderer.material.color = white;
        Show(true);
	}
	
    public override void SetDecor() {
    
    }
    
    /// <summary>
    /// Only clouds with waypoints get a kinematic rigidbody, and only once.
    /// </summary>
    public override void CheckRigidbody() {
        if (movingPoints.Count == 0) return;
        if (this.rigidbody != null) return;
        gameObject.AddComponent<Rigidbody>();
        rigidbody.isKinematic = true;
    }
    
	public override void Update () {
	    base.Update();
		// A value above zero means a fade is running. Touched at t=10, disapearTime is 11; at
		// t=10.25 dif is 0.75, so alpha is 0.75, and past 11 the cloud hides.
		if (disapearTime > 0){
			float dif = disapearTime -  Time.time;
			if (dif < 0){
                Show(false);
				disapearTime = 0;
			}else{
				mesh.renderer.material.color = Color.Lerp(
					tarnsparent,
					white,
					dif/ 1f
				);				
			}
		}
	}
	
	void OnCollisionEnter() {
		// Ignores further hits while a fade is running, so each touch counts only once per fade.
		if (disapearTime > 0) return;
		disapearTime = Time.time + 1f;
		SoundController.Instance.PlayCloudDissolve();
        GameController.Instance.currentQuest.AddCloudTouch();
	}

    public void Show(bool show) {
        collider.enabled = show;
        trigger.collider.enabled = show;
        mesh.renderer.enabled = show;
    }
	
	public void HideCollider() {
		collider.isTrigger = true;
	}
	
	public void ShowCollider() {
		collider.isTrigger = false;
	}
}
