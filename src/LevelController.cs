/*
 * Runs one level. Start reads upgrades, sets lives, sets up grounds and their moving points, and
 * rolls whether coin groups, jumpers and pickups appear. Update counts the timers down and handles
 * falls. It also turns forward distance into points and reports meters, points and zones to the
 * current quest. Ball calls CoinCollected, ItemCollected and MobMet. When lives reach zero, isOver
 * is set and GameController.EndLevel gets a Result. GetRandomObject and CreateCloudZone clone
 * prefabs by LevelObject type.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelController : MonoBehaviour {
	public static LevelController Instance;

	public Material atlasMaterial;
	public Material foregroundMaterial;
	public Material backgroundMaterial;
	public int chanceDetails = 50;
	public int chancePlants = 50;
	public int chanceTrees = 30;

	public GameObject[] coinPrefabs;
	public GameObject[] coin5Prefabs;
	public GameObject[] coin10Prefabs;
	public GameObject[] detailPrefabs;
	public GameObject[] plantPrefabs;
	public GameObject[] treePrefabs;
	public GameObject[] cloudPrefabs;

	public int cloudZoneLength = 5;
	public float cloudDistance = 2f;
	public float zoneLength = 100f;
	public float pointsPerMeter = 1f;
	public float fallHeight = -10f;

	public float magnetPower;
	public float magnetTime;
	public float distance;
	public int zone;
	public int points;
	public int coins;
	public int premiumCollected;
	public int lives;
	public bool isOver;

	private GameController game;
	private float shieldTime;
	private float powerUpTime;
	private float startX;
	private float pointsRest;

	void Awake() {
		Instance = this;
	}

	void Start() {
		game = GameController.Instance;
		magnetPower = game.UpgradeValue(UpgradeType.MagnetPower);
		// An ExtraLives value of 0 gives one life.
		lives = 1 + (int)game.UpgradeValue(UpgradeType.ExtraLives);
		// Ball.Awake has set Ball.Instance before any Start runs.
		startX = Ball.Instance.transform.position.x;
		// Old devices get all three decor chances set to 0.
		if (game.platform.IsOldDevice) {
			chanceDetails = 0;
			chancePlants = 0;
			chanceTrees = 0;
		}
		foreach (BaseGround ground in FindObjectsOfType(typeof(BaseGround))) {
			ground.Init();
			// Moving points are added before SetDecor and CheckRigidbody run on each ground.
			Mover mover = ground.GetComponent<Mover>();
			if (mover != null) {
				foreach (Transform point in mover.points) {
					ground.AddMovingPoint(point);
				}
			}
			ground.SetDecor();
			ground.CheckRigidbody();
		}
		foreach (Group group in FindObjectsOfType(typeof(Group))) {
			if (group.alwaysThere || Chance(UpgradeType.MoreCoins)) {
				// Random picks one of the first three LevelObject values, since the int Range
				// excludes 3; other types map to the LevelObject one below their own value.
				group.Init(group.type == Group.CoinType.Random ? (LevelObject)Random.Range(0, 3) : (LevelObject)((int)group.type - 1));
			}
		}
		foreach (Jump jump in FindObjectsOfType(typeof(Jump))) {
			Keep(jump.gameObject, jump.name.Contains("Cloud") ? UpgradeType.MoreCloudJumper : UpgradeType.MoreJumper);
		}
		Dictionary<string, UpgradeType> items = new Dictionary<string, UpgradeType>() {
			{ LevelObject.Live.ToString(), UpgradeType.MoreLives },
			{ LevelObject.Magnet.ToString(), UpgradeType.MoreMagnets },
			{ LevelObject.PowerUp.ToString(), UpgradeType.MorePowerUps },
			{ LevelObject.Shield.ToString(), UpgradeType.MoreShields }
		};
		foreach (GameObject obj in FindObjectsOfType(typeof(GameObject))) {
			// Objects with a Magnet component are skipped, so the magnet on the ball is never
			// switched off.
			if (items.ContainsKey(obj.name) && obj.GetComponent<Magnet>() == null) {
				Keep(obj, items[obj.name]);
			}
		}
	}

	bool Chance(UpgradeType type) {
		// Range gives 0 to 99, so an upgrade value of 30 means a 30% chance, 100 or more always,
		// and 0 or less never.
		return Random.Range(0, 100) < game.UpgradeValue(type);
	}

	void Keep(GameObject obj, UpgradeType chance) {
		obj.SetActive(Chance(chance));
	}

	void Update() {
		if (isOver) return;
		float delta = Time.deltaTime;
		magnetTime = Mathf.Max(magnetTime - delta, 0);
		shieldTime = Mathf.Max(shieldTime - delta, 0);
		powerUpTime = Mathf.Max(powerUpTime - delta, 0);
		Vector3 pos = Ball.Instance.transform.position;
		// Falling below fallHeight respawns the ball and costs a life; that frame adds no
		// distance.
		if (pos.y < fallHeight) {
			Ball.Instance.Respawn();
			LoseLife();
			return;
		}
		// Only progress past the farthest point reached counts; standing or moving back gives 0 or
		// less.
		float meters = pos.x - startX - distance;
		if (meters <= 0) return;
		distance += meters;
		game.currentQuest.AddMeters(meters, pos.z);
		// The back layer (z above 0.5) uses Settings.backLayerMultiplier, and an active power-up
		// doubles the factor.
		float factor = pos.z > 0.5f ? Settings.backLayerMultiplier : 1f;
		if (powerUpTime > 0) factor *= 2;
		// Fractions carry over: at 0.4 per frame the sums run 0.4, 0.8, 1.2, so the third frame
		// adds 1 point and keeps 0.2.
		pointsRest += meters * pointsPerMeter * factor;
		int add = (int)pointsRest;
		if (add > 0) {
			pointsRest -= add;
			points += add;
			game.currentQuest.AddPoints(add);
		}
		// A distance of 250 with zoneLength 100 gives zone 3; zone starts at 0, so the first
		// progress reports zone 1.
		int newZone = (int)(distance / zoneLength) + 1;
		if (newZone > zone) {
			zone = newZone;
			game.currentQuest.ZoneReached(zone);
		}
	}

	public GameObject GetRandomObject(LevelObject type) {
		GameObject[] prefabs = Prefabs(type);
		if (prefabs == null || prefabs.Length == 0) return null;
		GameObject prefab = prefabs[Random.Range(0, prefabs.Length)];
		GameObject obj = (GameObject)Instantiate(prefab);
		// The prefab name replaces the clone name, so Ball's name-based checks still match.
		obj.name = prefab.name;
		return obj;
	}

	GameObject[] Prefabs(LevelObject type) {
		switch (type) {
			case LevelObject.Coin:
				return coinPrefabs;
			case LevelObject.Coin5:
				return coin5Prefabs;
			case LevelObject.Coin10:
				return coin10Prefabs;
			case LevelObject.Detail:
				return detailPrefabs;
			case LevelObject.Plant:
				return plantPrefabs;
			case LevelObject.Tree:
				return treePrefabs;
			case LevelObject.Cloud:
				return cloudPrefabs;
			default:
				return null;
		}
	}

	public void CreateCloudZone(Vector3 pos) {
		for (int i = 0; i < cloudZoneLength; i++) {
			GameObject obj = GetRandomObject(LevelObject.Cloud);
			if (obj == null) return;
			// Clouds are spaced cloudDistance apart: five at 2 units cover x offsets 0 to 8.
			obj.transform.position = pos + new Vector3(i * cloudDistance, 0, 0);
			obj.GetComponent<Cloud>().Init();
		}
	}

	public void CoinCollected(Coin coin) {
		coin.gameObject.SetActive(false);
		coins += coin.amount;
		SoundController.Instance.PlayCoin(coin.sound);
		game.currentQuest.ItemCollected(LevelObject.Coin, coin.amount);
	}

	public void ItemCollected(LevelObject type, GameObject obj) {
		obj.SetActive(false);
		if (type == LevelObject.Premium) {
			premiumCollected++;
		} else if (type == LevelObject.Live) {
			lives++;
		} else if (type == LevelObject.Shield) {
			// Pickup timers are reset to the full duration, not added to what is left.
			shieldTime = game.UpgradeValue(UpgradeType.Shield);
		} else if (type == LevelObject.PowerUp) {
			powerUpTime = game.UpgradeValue(UpgradeType.PowerUpDuration);
		} else if (type == LevelObject.Magnet) {
			magnetTime = game.UpgradeValue(UpgradeType.MagnetDuration);
		}
		game.currentQuest.ItemCollected(type, 1);
	}

	public void MobMet(Mob mob, bool fromAbove) {
		if (fromAbove) {
			mob.Hide();
			game.currentQuest.MobKilled(mob.type, 1);
		} else if (shieldTime <= 0) {
			LoseLife();
		}
	}

	void LoseLife() {
		lives--;
		if (lives > 0) return;
		// isOver is set before EndLevel, so this Update and Ball.Update stop at once.
		isOver = true;
		game.EndLevel(new Result() {
			points = points,
			distance = (int)distance,
			coins = coins,
			premiumCollected = premiumCollected,
			levelNumber = game.currentLevel
		});
	}
}
