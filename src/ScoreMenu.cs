/*
 * Menu panel listing one top-ten score table by rank, name and score.
 */
using UnityEngine;
using System.Collections.Generic;

public class ScoreMenu : BaseMenu {
	public enum Type {
		Points,
		Distance1,
		Distance2,
		Distance3
	}

	public Type type;

	public override void Render(Rect area) {
		GameController game = GameController.Instance;
		// Distance1 to Distance3 map to scoresDistance indices 0 to 2.
		List<ScoreEntry> scores = type == Type.Points ? game.scoresMaster : game.scoresDistance[(int)type - 1];
		// Each row takes a tenth of the height, so ten entries fill the area.
		float height = area.height * 0.1f;
		for (int i = 0; i < scores.Count; i++) {
			GUI.Label(new Rect(area.width * 0.05f, i * height, area.width * 0.1f, height), (i + 1) + ".");
			GUI.Label(new Rect(area.width * 0.15f, i * height, area.width * 0.5f, height), scores[i].name);
			GUI.Label(new Rect(area.width * 0.65f, i * height, area.width * 0.3f, height), scores[i].score.ToString());
		}
	}
}
