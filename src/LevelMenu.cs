/*
 * Menu panel for one level: play when unlocked, otherwise a diamond cost and an unlock button.
 */
using UnityEngine;

public class LevelMenu : BaseMenu {
	public int level;

	public override void Render(Rect area) {
		GameController game = GameController.Instance;
		GUI.Label(new Rect(0, 0, area.width, area.height * 0.2f), iconText);
		// Level 1 is always open because Level defaults to 0; level 3 needs 2.
		if (game.upgradeLevels[UpgradeType.Level.ToString()] >= level - 1) {
			if (GUI.Button(gui.InfoButtonRect(area), Loca.Text("play"))) {
				gui.PlayClick();
				game.StartLevel(level);
			}
			return;
		}
		int cost = game.upgrades[UpgradeType.Level][level - 1].cost;
		GUI.Label(new Rect(0, area.height * 0.8f, area.width * 0.5f, area.height * 0.2f), new GUIContent(cost.ToString(), gui.diamond));
		// A click without enough premium coins does nothing.
		if (GUI.Button(gui.InfoButtonRect(area), Loca.Text("unlock")) && game.coinsPrem >= cost) {
			game.coinsPrem -= cost;
			game.upgradeLevels[UpgradeType.Level.ToString()] = level - 1;
			game.Save();
			gui.PlayClick();
		}
	}
}
