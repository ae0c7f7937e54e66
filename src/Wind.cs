using UnityEngine;

/// <summary>
/// While the Ball stays in this trigger, it receives a force of the wind's forward direction times
/// force on every physics step.
/// </summary>
public class Wind : MonoBehaviour {
	public ParticleEmitter emitter;
	public int force = 25;
	
	void OnTriggerStay(Collider other) {
		if (other.name == "Ball"){
			Ball.Instance.AddForce(
				transform.forward *  force
			);				
		}
	}
}
