/*
 * Fills Host.Builders with delegates that build each scene entirely in code from new GameObjects
 * and components. "logo" and "preloader" hold a single script each, "start" creates the
 * GameController and SoundController, and "main" creates the GuiController. The keys "level1" to
 * "level4" share one Level builder. It lays out the ball with its magnet, the LevelController and
 * its prefabs, grounds, jumpers, wind, mobs, a coin group and a row of items at fixed x positions.
 * Solid and Child make positioned objects, Blank fills unset asset fields, and Blanks makes arrays
 * of named assets.
 */
using UnityEngine;
using System.Reflection;

public static class Scenes {
	public static void Register() {
		Host.Builders["logo"] = () => Blank(new GameObject("Logo").AddComponent<Logo>());
		Host.Builders["preloader"] = () => Blank(new GameObject("PreLoader").AddComponent<PreLoader>());
		Host.Builders["start"] = StartScene;
		Host.Builders["main"] = MainScene;
		// These keys match the "level" + number name that GameController.StartLevel loads.
		for (int i = 1; i <= 4; i++) {
			Host.Builders["level" + i] = Level;
		}
	}

	static void StartScene() {
		// GameController.Awake keeps this object across scene loads, so later scenes reach it
		// through GameController.Instance.
		new GameObject("GameController").AddComponent<GameController>();
		GameObject sound = new GameObject("SoundController");
		sound.AddComponent<AudioSource>();
		SoundController controller = Blank(sound.AddComponent<SoundController>());
		// The clips are named coin0, coin1 and coin2.
		controller.coins = Blanks("coin", 3, () => new AudioClip());
	}

	static void MainScene() {
		GuiController gui = Blank(new GameObject("GuiController").AddComponent<GuiController>());
		// The textures are named iconLevels0 to iconLevels3.
		gui.iconLevels = Blanks("iconLevels", 4, () => new Texture2D(1, 1));
	}

	static void Level() {
		GameObject ball = Solid("Ball", 0, 0.5f, 0);
		ball.AddComponent<Rigidbody>();
		Ball ballScript = ball.AddComponent<Ball>();
		GameObject magnet = Solid("Magnet", 0, 0.5f, 0);
		// As a child of the ball it is skipped by Program.Other when a ball is given.
		// LevelController.Start also leaves it alone, because it carries a Magnet component.
		magnet.transform.parent = ball.transform;
		magnet.collider.isTrigger = true;
		magnet.AddComponent<Magnet>().ball = ballScript;

		LevelController level = Blank(new GameObject("LevelController").AddComponent<LevelController>());
		// Coins of value 1, 5 and 10 are registered as prefabs; LevelController.GetRandomObject
		// clones them and copies their names.
		level.coinPrefabs = new GameObject[] { Prefab(Coin("Coin", 1, 0, 0)) };
		level.coin5Prefabs = new GameObject[] { Prefab(Coin("Coin5", 5, 0, 0)) };
		level.coin10Prefabs = new GameObject[] { Prefab(Coin("Coin10", 10, 0, 0)) };
		level.detailPrefabs = new GameObject[] { Prefab(Solid("Detail", 0, 0, 0)) };
		level.plantPrefabs = new GameObject[] { Prefab(Solid("Plant", 0, 0, 0)) };
		level.treePrefabs = new GameObject[] { Prefab(Solid("Tree", 0, 0, 0)) };
		level.cloudPrefabs = new GameObject[] { Prefab(Cloud(0, 0)) };
		new GameObject("UiController").AddComponent<UiController>();

		Ground("Ground", 0, 0);
		Ground("GroundBack", 0, 1);
		// LevelController.Start passes PointA (20, 0, 0) and PointB (20, 0.5, 0) to this ground's
		// AddMovingPoint.
		Mover mover = Ground("MovingGround", 20, 0).AddComponent<Mover>();
		mover.points = new Transform[] { new GameObject("PointA").transform, new GameObject("PointB").transform };
		mover.points[0].position = new Vector3(20, 0, 0);
		mover.points[1].position = new Vector3(20, 0.5f, 0);
		Cloud(30, 2);
		Jumper("Jumper", 10, 0, new Vector3(14, 1, 1));
		// The name contains "Cloud", so LevelController uses the MoreCloudJumper chance for it
		// instead of MoreJumper.
		Jumper("CloudJumper", 40, 0, new Vector3(44, 4, 0));
		GameObject wind = Solid("Wind", 25, 1, 0);
		// This quaternion is a -90 degree turn about x, which points the object's forward axis
		// along +y.
		wind.transform.rotation = new Quaternion(-0.7071f, 0, 0, 0.7071f);
		wind.AddComponent<Wind>();
		Solid("MobAir", 50, 2, 0).AddComponent<Mob>().type = LevelObject.MobAir;
		Solid("MobGround", 60, 0.5f, 0).AddComponent<Mob>().type = LevelObject.MobGround;
		GameObject group = new GameObject("Group");
		group.transform.position = new Vector3(70, 1, 0);
		Group coins = group.AddComponent<Group>();
		// With alwaysThere set, LevelController.Start always calls Init on this group instead of
		// rolling the MoreCoins chance.
		coins.alwaysThere = true;
		coins.coinTemps = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			// The group is at (70, 1, 0), so its children Coin_1_0, Coin_2_1 and Coin_3_2 sit at x
			// 70, 71 and 72.
			coins.coinTemps[i] = Child(group, "Coin_" + (i + 1) + "_" + i, i, 0);
		}
		Coin("Coin", 1, 5, 0.5f);
		// Ball.OnTriggerEnter turns these names into LevelObject values, so they must match enum
		// member names exactly; the items stand at x 80, 85, and so on up to 120.
		string[] items = { "Premium", "Live", "Shield", "PowerUp", "Magnet", "Energy", "Star1", "Star2", "Star3" };
		for (int i = 0; i < items.Length; i++) {
			Solid(items[i], 80 + i * 5, 0.5f, 0);
		}
	}

	/// <summary>
	/// Builds a ground with a solid Mesh child and a trigger child 0.5 above it. It also adds one
	/// decor slot each for details, plants and trees, at x offsets 1, 3 and 5.
	/// </summary>
	static GameObject Ground(string name, float x, float z) {
		GameObject obj = new GameObject(name);
		obj.transform.position = new Vector3(x, 0, z);
		Ground ground = obj.AddComponent<Ground>();
		ground.mesh = Child(obj, "Mesh", 0, 0);
		ground.mesh.AddComponent<Collider>();
		ground.trigger = Child(obj, "Trigger", 0, 0.5f);
		ground.trigger.AddComponent<Collider>().isTrigger = true;
		ground.grass = Child(obj, "Grass", 0, 0);
		ground.details = new GameObject[] { Child(obj, "DetailPos", 1, 0.5f) };
		ground.plants = new GameObject[] { Child(obj, "PlantPos", 3, 0.5f) };
		ground.trees = new GameObject[] { Child(obj, "TreePos", 5, 0.5f) };
		return obj;
	}

	static GameObject Cloud(float x, float y) {
		// Through Solid the root also gets a Renderer and a Collider, besides the trigger child.
		GameObject obj = Solid("cloud", x, y, 0);
		Cloud cloud = obj.AddComponent<Cloud>();
		cloud.mesh = Child(obj, "Mesh", 0, 0);
		cloud.trigger = Child(obj, "Trigger", 0, 0.5f);
		cloud.trigger.AddComponent<Collider>().isTrigger = true;
		return obj;
	}

	static void Jumper(string name, float x, float z, Vector3 target) {
		GameObject obj = Solid(name, x, 0.5f, z);
		// A trigger collider, so the ball passes into the jumper instead of landing on it.
		obj.collider.isTrigger = true;
		Jump jump = obj.AddComponent<Jump>();
		jump.jumpTarget = new GameObject(name + "Target");
		jump.jumpTarget.transform.position = target;
	}

	static GameObject Coin(string name, int amount, float x, float y) {
		GameObject obj = Solid(name, x, y, 0);
		obj.collider.isTrigger = true;
		obj.AddComponent<Coin>().amount = amount;
		return obj;
	}

	static GameObject Solid(string name, float x, float y, float z) {
		GameObject obj = new GameObject(name);
		obj.transform.position = new Vector3(x, y, z);
		obj.AddComponent<Renderer>();
		obj.AddComponent<Collider>();
		return obj;
	}

	/// <summary>
	/// The offset is added to the parent's world position before parenting; the child gets a
	/// Renderer but no Collider.
	/// </summary>
	static GameObject Child(GameObject parent, string name, float x, float y) {
		GameObject obj = new GameObject(name);
		obj.AddComponent<Renderer>();
		obj.transform.position = parent.transform.position + new Vector3(x, y, 0);
		obj.transform.parent = parent.transform;
		return obj;
	}

	static GameObject Prefab(GameObject obj) {
		Host.MakePrefab(obj);
		return obj;
	}

	/// <summary>
	/// GetFields without flags returns public fields only. Null Texture2D, AudioClip and Material
	/// fields get a new object named after the field; set fields and array fields such as
	/// iconLevels are left as they are.
	/// </summary>
	static T Blank<T>(T script) {
		foreach (FieldInfo field in typeof(T).GetFields()) {
			if (field.GetValue(script) != null) continue;
			if (field.FieldType == typeof(Texture2D)) {
				field.SetValue(script, new Texture2D(1, 1) { name = field.Name });
			} else if (field.FieldType == typeof(AudioClip)) {
				field.SetValue(script, new AudioClip() { name = field.Name });
			} else if (field.FieldType == typeof(Material)) {
				field.SetValue(script, new Material() { name = field.Name });
			}
		}
		return script;
	}

	/// <summary>
	/// Items are named name plus index, counting from 0.
	/// </summary>
	static T[] Blanks<T>(string name, int count, System.Func<T> create) where T : Object {
		T[] blanks = new T[count];
		for (int i = 0; i < count; i++) {
			blanks[i] = create();
			blanks[i].name = name + i;
		}
		return blanks;
	}
}
