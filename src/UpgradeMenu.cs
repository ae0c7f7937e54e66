/*
 * Renders one upgrade's page: its header, description and current value, plus the next level's
 * premium-coin price and a buy button while a higher level exists. The stored level indexes the
 * type's list of Upgrade entries, and a negative level means locked.
 */
using UnityEngine;
using System.Collections.Generic;

public class UpgradeMenu : BaseMenu {
	public UpgradeType type;
	public string decriptionHeader;
	public string decriptionText;

	public override void Render(Rect area) {
		GameController game = GameController.Instance;
		int level = game.upgradeLevels[type.ToString()];
		List<Upgrade> levels = game.upgrades[type];
		GUI.Label(new Rect(0, 0, area.width, area.height * 0.15f), decriptionHeader);
		GUI.Label(new Rect(0, area.height * 0.15f, area.width, area.height * 0.45f), decriptionText, "Info");
		// Max turns a locked (negative) level into 0, so the first entry's value is shown.
		GUI.Label(new Rect(0, area.height * 0.6f, area.width * 0.5f, area.height * 0.2f), Loca.Text("value", levels[Mathf.Max(level, 0)].value));
		if (level < 0) {
			GUI.Label(new Rect(0, area.height * 0.8f, area.width * 0.5f, area.height * 0.2f), Loca.Text("locked"));
			return;
		}
		// At the last entry nothing more is drawn: with 3 entries, level 2 stops here.
		if (level + 1 >= levels.Count) {
			return;
		}
		int cost = levels[level + 1].cost;
		GUI.Label(new Rect(0, area.height * 0.8f, area.width * 0.5f, area.height * 0.2f), new GUIContent(cost.ToString(), gui.diamond));
		// Without enough coinsPrem the click changes nothing; otherwise one level is bought and
		// saved.
		if (GUI.Button(gui.InfoButtonRect(area), Loca.Text("buy")) && game.coinsPrem >= cost) {
			game.coinsPrem -= cost;
			game.upgradeLevels[type.ToString()] = level + 1;
			game.Save();
			gui.PlayClick();
		}
	}
}
