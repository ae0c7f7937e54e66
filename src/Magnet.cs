/*
 * Pulls coins toward the ball while magnet time remains. OnTriggerEnter and OnTriggerExit maintain
 * a list of coins in range. Higher-value coins are accepted only at higher magnet power. It also
 * makes clouds passable while the ball rises and solid while it falls.
 */
using UnityEngine;
using System.Collections.Generic;

public class Magnet : MonoBehaviour {
	public Ball ball;
	public List<GameObject> trackedObjects;
	
	private float force;
	
	public void Start() {
		trackedObjects = new List<GameObject>();
	}

	public void Update() {
		if (LevelController.Instance.magnetTime <= 0) return;
		foreach(GameObject obj in trackedObjects) {
			// Uses squared distance. At 0.5 units it is 0.25, so force is 0.75 times magnetPower.
			// Beyond 1 unit the force goes negative, and Vector3.Lerp clamps t to 0, so those
			// coins stay put.
			float dist = (obj.transform.position - transform.position).sqrMagnitude;
			force = 1 - dist;
			force *= LevelController.Instance.magnetPower;
			obj.transform.position = Vector3.Lerp(
				obj.transform.position, 
				transform.position, 
				Time.deltaTime * force);
		}
	}
	
	public void OnTriggerEnter(Collider other) {
		if (other.name == "Coin"){
			trackedObjects.Add(other.gameObject);
		}else if (other.name == "Coin5"){
			// Coin5 needs magnetPower of at least 3, and Coin10 needs at least 7. Plain "Coin" is
			// always tracked.
			if (LevelController.Instance.magnetPower >= 3f) {
				trackedObjects.Add(other.gameObject);
			}
		}else if (other.name == "Coin10"){
			if (LevelController.Instance.magnetPower >= 7f) {
				trackedObjects.Add(other.gameObject);
			}
		}
	}
	
	public void OnTriggerExit(Collider other) {
        // Names beginning "Coin_" are excluded from removal, while other "Coin" names are removed.
        if (other.name.StartsWith("Coin") && !other.name.StartsWith("Coin_")){
			trackedObjects.Remove(other.gameObject);
		}
	}
	
	void OnTriggerStay(Collider other) { 
		if (other.name.StartsWith("cloud")){
			Cloud cloud = other.GetComponent<Cloud>();
			// Turning the cloud's collider into a trigger while the ball moves up lets the ball
			// pass through from below and land when it comes down.
			if (ball.rigidbody.velocity.y > 0){
				cloud.HideCollider();
			}else{
				cloud.ShowCollider();
			}
		}
	}
}
