/*
 * Lists the first three entries of GameController.Instance.scoresMaster under a friends heading,
 * and a Game Center button plays a click and opens the leaderboard.
 */
using UnityEngine;


public class GameCenterMenu : BaseMenu {


	public GameCenterMenu() {}


	public override void Init() {
		base.Init();
	}


	public override void Render(Rect area) {
		GUI.Label(new Rect(area.width * 0.05f, 0, area.width * 0.45f, area.height*0.2f), Loca.Text("friends"));
		this.RenderFriends(area);
		if (GUI.Button(gui.InfoButtonRect(area), "Game Center")) {
			this.gui.PlayClick();
			GameController.Instance.OpenLeaderboard();
		}
	}


	/// <summary>
	/// Each row is a fifth of the area high and row 0 holds the heading; the break at rank 3 caps
	/// the list at three rows, and fewer entries draw fewer rows.
	/// </summary>
	private void RenderFriends(Rect area) {
		int rank = 1;
		float height;
		foreach (ScoreEntry score in GameController.Instance.scoresMaster) {
			height = rank * area.height * 0.2f;
			GUI.Label(new Rect(area.width*0.05f, height, area.width*0.05f, area.height*0.2f), rank+".");
			GUI.Label(new Rect(area.width*0.1f, height, area.width*0.2f, area.height*0.2f), score.name);
			GUI.Label(new Rect(area.width*0.3f, height, area.width*0.2f, area.height*0.2f), score.score.ToString());
			if (rank >= 3) {
				break;
			}
			rank += 1;
		}
	}
}
