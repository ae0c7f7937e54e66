/*
 * End-of-run screen: Init reads game.lastResult, adds a rank to score and distance when it is
 * positive, and sets a premium counter to the balance before this run. While that counter differs
 * from game.coinsPrem, Update adds one to it every 0.2 seconds with a coin sound. Render redraws
 * the panel on each GUI pass, including an editable player name. Its OK button saves the score,
 * shows the main view and sets lastResult to null, so Init needs lastResult set before it runs.
 */
using UnityEngine;
using System;


public class EndView : View {


	private int premsHeader;
	private Result res;
	private float soundTime;
	private bool isEditing;
	private string pointsText;
	private string distanceText;


	public EndView () {}


	public override void Init() {
		res = game.lastResult;
		soundTime = 0.2f;
		// Start the shown premium below the balance by this run's premium; a balance of 12 and
		// premium of 3 give 9, which Update raises in three ticks.
		premsHeader = game.coinsPrem-res.Premium;
		int scoreRank = game.GetScoreRank(res.points);
		this.pointsText = res.points.ToString();
		// A rank of 0 or less adds no suffix, so only the number is shown.
		if (scoreRank > 0) {
			this.pointsText += string.Format(" ({0} {1})", Loca.Text("rank"), scoreRank);
		}
		int distanceRank = game.GetDistanceRank(res.distance, res.levelNumber);
		this.distanceText = res.distance.ToString();
		if (distanceRank > 0) {
			this.distanceText += string.Format(" ({0} {1})", Loca.Text("rank"), distanceRank);
		}
	}


	public override void Update() {
		if (this.premsHeader == this.game.coinsPrem) {
			return;
		}
		// Counting down a 0.2 second timer gives one sound and one increment per interval instead
		// of one per frame.
		this.soundTime -= Time.deltaTime;
		if (this.soundTime > 0f) {
			return;
		}
		this.soundTime = 0.2f;
		this.gui.PlayCoin();
		this.premsHeader++;
	}


	public override void Render() {
		
		GUI.Box(new Rect(Scale.W(20), Scale.H(40), Scale.W(440), Scale.H(240)), string.Empty);
		GUI.Label(new Rect(Scale.W(20), 0, Scale.W(150), Scale.H(40)), new GUIContent(this.premsHeader.ToString(), this.gui.diamond));

		GUI.Label(new Rect(0, Scale.H(50), Screen.width, Scale.H(20)), Loca.Text("gameOver"), "LabelCenter");

		GUI.Label(new Rect(0, Scale.H(75), Screen.width*0.48f, Scale.H(20)), Loca.Text("score"), "LabelRight");
		GUI.Label(new Rect(Screen.width*0.52f, Scale.H(75), Screen.width*48, Scale.H(25)), pointsText);
		GUI.Label(new Rect(0, Scale.H(100), Screen.width*0.48f, Scale.H(20)), Loca.Text("distance"), "LabelRight");
		GUI.Label(new Rect(Screen.width*0.52f, Scale.H(100), Screen.width*0.48f, Scale.H(25)), distanceText);

		RenderName();

		GUI.Label(new Rect(0, Scale.H(150), Screen.width*0.48f, Scale.H(20)), this.gui.coin, "LabelRight");
		GUI.Label(new Rect(Screen.width*0.52f, Scale.H(150), Screen.width*0.48f, Scale.H(20)), res.coins.ToString());
		GUI.Label(new Rect(0, Scale.H(175), Screen.width*0.48f, Scale.H(20)), this.gui.diamond, "LabelRight");
		GUI.Label(new Rect(Screen.width*0.52f, Scale.H(175), Screen.width*0.48f, Scale.H(20)), res.Premium.ToString());

		if (GUI.Button(new Rect(Screen.width*0.3f, Scale.H(220), Screen.width*0.4f, Scale.H(40)), Loca.Text("ok"))) {
			this.gui.PlayClick();
			game.SaveScore();
			gui.ShowView(View.Type.MainSceen);
			game.lastResult = null;
		}
	}


	private void RenderName() {
		GUI.Label(new Rect(0, Scale.H(125), Screen.width*0.48f, Scale.H(20)), Loca.Text("name"), "LabelRight");
		// isEditing switches between a text field with its own OK button and a label-styled button
		// showing the name; pressing either flips the flag.
		if (isEditing) {
			game.playerName = GUI.TextField(new Rect(Screen.width*0.52f, Scale.H(125), Screen.width*0.28f, Scale.H(20)), game.playerName);
			if (GUI.Button(new Rect(Screen.width*0.80f, Scale.H(125), Screen.width*0.15f, Scale.H(20)), Loca.Text("ok"))) {
				isEditing = false;
			}
		} else {
			if (GUI.Button(new Rect(Screen.width*0.52f, Scale.H(125), Screen.width*0.48f, Scale.H(20)), game.playerName, "Label")) {
				isEditing = true;
			}
		}
		// Only Google Play builds show the tap-to-change hint under the name.
		if (Settings.platform != Settings.Platformtype.GooglePlay) {
			return;
		}
		GUI.Label(new Rect(Screen.width*0.52f, Scale.H(140), Screen.width*0.48f, Scale.H(5)), Loca.Text("tapToChange"), "SmallLabel");
	}
}
