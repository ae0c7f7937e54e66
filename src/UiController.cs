/*
 * Draws the heads-up display on each OnGUI pass from live values on LevelController, Ball and
 * GameController: points, distance and energy rounded down, coins, premium coins, lives and the
 * current quest's progress. ShowMessage sets a text and a deadline messageDuration seconds ahead,
 * and OnGUI draws that text centred until Time.time reaches the deadline.
 */
using UnityEngine;

public class UiController : MonoBehaviour {
	public static UiController Instance;

	public float messageDuration = 2f;

	private string message;
	private float messageTime;

	void Awake() {
		Instance = this;
	}

	public void ShowMessage(string text) {
		message = text;
		// A later call replaces the text and restarts the timer: with the default 2, a message
		// shown at time 10 lasts until 12.
		messageTime = Time.time + messageDuration;
	}

	void OnGUI() {
		LevelController level = LevelController.Instance;
		GUI.Label(new Rect(Scale.W(10), 0, Scale.W(150), Scale.H(20)), Loca.Text("points") + ": " + level.points);
		GUI.Label(new Rect(Scale.W(10), Scale.H(20), Scale.W(150), Scale.H(20)), Loca.Text("distance") + ": " + Mathf.Floor(level.distance));
		GUI.Label(new Rect(Scale.W(170), 0, Scale.W(150), Scale.H(20)), Loca.Text("Coin") + ": " + level.coins);
		GUI.Label(new Rect(Scale.W(170), Scale.H(20), Scale.W(150), Scale.H(20)), Loca.Text("Premium") + ": " + level.premiumCollected);
		GUI.Label(new Rect(Scale.W(330), 0, Scale.W(150), Scale.H(20)), Loca.Text("lives") + ": " + level.lives);
		GUI.Label(new Rect(Scale.W(330), Scale.H(20), Scale.W(150), Scale.H(20)), Loca.Text("energy") + ": " + Mathf.Floor(Ball.Instance.energy));
		GUI.Label(new Rect(Scale.W(10), Scale.H(300), Scale.W(460), Scale.H(20)), GameController.Instance.currentQuest.Progress());
		if (Time.time < messageTime) {
			GUI.Label(new Rect(0, Scale.H(140), Screen.width, Scale.H(40)), message, "LabelCenter");
		}
	}
}
