/*
 * Trigger that launches the Ball toward jumpTarget. It sets an upward velocity and a jump time
 * derived from the height difference, and tells the Ball which z layers it is moving between. A
 * jumper whose name contains "Cloud" creates a cloud zone and disables itself. Any other jumper
 * shows a layer bonus message and reports a layer change to the current quest.
 */
using UnityEngine;

public class Jump : MonoBehaviour {
	public GameObject jumpTarget;
	public float tweakFactor = 3;
	private float gravity = 9.81f;
	private float deltaOverJumpHeight = 0.3f;
	
	void OnTriggerEnter(Collider other) {
		if (other.name == "Ball") {
			SoundController.Instance.PlayJumper();
			float height = jumpTarget.transform.position.y - Ball.Instance.transform.position.y;
			// Equals the square root of 2g(|h| + 0.6): the launch speed that rises 0.6 beyond the
			// target height. With h = 2, v = sqrt(2·9.81·2.6), about 7.14.
			float v = Mathf.Sqrt(2) * Mathf.Sqrt(gravity) * Mathf.Sqrt(Mathf.Abs(height) + deltaOverJumpHeight * 2);	    	
			
			// Continuing the example, 7.14 / 9.81 · 1.414 gives a jump time of about 1.03 seconds.
			float jumpTime = v/gravity * Mathf.Sqrt(2);
			Ball.Instance.SetJump(transform.position.z, jumpTarget.transform.position.z, jumpTime);
			Ball.Instance.rigidbody.velocity = new Vector3(0, v, 0);
			
			
			if (this.name.Contains("Cloud")) {
                LevelController.Instance.CreateCloudZone(jumpTarget.transform.position);
				// Disabling the collider makes a cloud jumper fire only once.
				this.collider.enabled = false;				
			}else{
				// A jumper with z below 0.5 shows the back-layer multiplier as a percentage; any
				// other shows 100%.
				if (transform.position.z < 0.5f) {
					UiController.Instance.ShowMessage(Loca.Text("layerBonus") + ": " + Mathf.RoundToInt(Settings.backLayerMultiplier*100)+"%");
				}else{
					UiController.Instance.ShowMessage(Loca.Text("layerBonus") + ": 100%");
				}
                GameController.Instance.currentQuest.AddLayerChange(1); 
			}
			
		}
	}
}
