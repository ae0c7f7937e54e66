/*
 * The player's ball. Awake publishes Instance, and Start copies upgrade values from
 * GameController, so GameController.Instance and currentLevel must be set first. Each frame Update
 * advances x, eases z during a side jump, regenerates energy and logs ground or air time to the
 * current quest. A mouse press spends energy to set an upward velocity. Collision messages switch
 * the grounded flag, and trigger messages pass coins, mobs and named items to LevelController.
 */
using UnityEngine;
using System;

public class Ball : MonoBehaviour {
	public static Ball Instance;

	public float speed = 5f;
	public float energy;
	private bool grounded = true;

	private float jumpEnergy;
	private float energyConsumption;
	private float jumpForce;
	private float regSpeedGround;
	private float regSpeedAir;
	private float coinEnergy;
	private float containerEnergy;
	private float speedFactor;
	private Vector3 startPosition;
	private float jumpFromZ;
	private float jumpToZ;
	private float jumpTime;
	private float jumpElapsed;

	void Awake() {
		Instance = this;
	}

	void Start() {
		GameController game = GameController.Instance;
		jumpEnergy = game.UpgradeValue(UpgradeType.JumpEnergy);
		energyConsumption = game.UpgradeValue(UpgradeType.EnergyConsumption);
		jumpForce = game.UpgradeValue(UpgradeType.JumpForce);
		regSpeedGround = game.UpgradeValue(UpgradeType.RegSpeedGround);
		regSpeedAir = game.UpgradeValue(UpgradeType.RegSpeedAir);
		coinEnergy = game.UpgradeValue(UpgradeType.CoinEnergy);
		containerEnergy = game.UpgradeValue(UpgradeType.ContainerEnergy);
		// Level 1 reads index 0 of the Level upgrade list.
		speedFactor = game.upgrades[UpgradeType.Level][game.currentLevel - 1].value;
		// The ball starts with full energy.
		energy = jumpEnergy;
		startPosition = transform.position;
	}

	void Update() {
		// Once the level is over the ball stops moving and regenerating.
		if (LevelController.Instance.isOver) return;
		float delta = Time.deltaTime;
		Vector3 pos = transform.position;
		pos.x += speed * speedFactor * delta;
		if (jumpElapsed < jumpTime) {
			jumpElapsed += delta;
			// z moves linearly from jumpFromZ to jumpToZ: from 0 to 1 over 0.5 s, z is 0.5 after
			// 0.25 s. Clamp01 keeps the last frame from overshooting.
			pos.z = jumpFromZ + (jumpToZ - jumpFromZ) * Mathf.Clamp01(jumpElapsed / jumpTime);
		}
		transform.position = pos;
		AddEnergy((grounded ? regSpeedGround : regSpeedAir) * delta);
		if (grounded) {
			GameController.Instance.currentQuest.AddGroundTime(delta);
		} else {
			GameController.Instance.currentQuest.AddAirTime(delta);
		}
		// A jump needs at least energyConsumption: with 1.0 stored and a cost of 1, the jump
		// leaves 0.
		if (Input.GetMouseButtonDown(0) && energy >= energyConsumption) {
			energy -= energyConsumption;
			rigidbody.velocity = new Vector3(rigidbody.velocity.x, jumpForce, rigidbody.velocity.z);
		}
	}

	public void AddForce(Vector3 force) {
		rigidbody.AddForce(force);
	}

	/// <summary>
	/// A time of zero or less leaves z untouched, because jumpElapsed &lt; jumpTime never holds.
	/// </summary>
	public void SetJump(float fromZ, float toZ, float time) {
		jumpFromZ = fromZ;
		jumpToZ = toZ;
		jumpTime = time;
		jumpElapsed = 0;
	}

	public void Respawn() {
		// Only y returns to the start height; x and z are kept, so the run continues from the same
		// distance.
		transform.position = new Vector3(transform.position.x, startPosition.y, transform.position.z);
		rigidbody.velocity = Vector3.zero;
	}

	void AddEnergy(float add) {
		energy = Mathf.Min(energy + add, jumpEnergy);
	}

	/// <summary>
	/// Any collision counts as ground, whatever was hit.
	/// </summary>
	void OnCollisionEnter() {
		grounded = true;
	}

	void OnCollisionExit() {
		grounded = false;
	}

	void OnTriggerEnter(Collider other) {
		LevelController level = LevelController.Instance;
		Coin coin = other.GetComponent<Coin>();
		Mob mob = other.GetComponent<Mob>();
		if (coin != null) {
			AddEnergy(coinEnergy);
			level.CoinCollected(coin);
		} else if (mob != null) {
			// The mob counts as stomped only while the ball falls and its centre is above the
			// mob's.
			level.MobMet(mob, rigidbody.velocity.y < 0 && transform.position.y > mob.transform.position.y);
		} else if (Enum.IsDefined(typeof(LevelObject), other.name)) {
			LevelObject type = (LevelObject)Enum.Parse(typeof(LevelObject), other.name);
			// Names outside the Premium to Star3 range, such as coin or decor types, are ignored.
			if (type < LevelObject.Premium || type > LevelObject.Star3) return;
			if (type == LevelObject.Energy) AddEnergy(containerEnergy);
			level.ItemCollected(type, other.gameObject);
		}
	}
}
