/*
 * The main menu view. Init builds the categories from MenuData, initialises every item, picks the
 * next hint in rotation and notifies the platform. Render draws the premium count and the category
 * buttons, and the chosen category's items and open panel. Below these it draws the current quest,
 * its reward and the hint.
 */
using UnityEngine;
using System.Collections.Generic;

public class MainView : View {
	private List<MenuCat> categories;
	private MenuCat openCat;
	private BaseMenu openItem;
	private Hint hint;

	public override void Init() {
		categories = MenuData.Create();
		foreach (MenuCat cat in categories) {
			foreach (BaseMenu item in cat.allItems) {
				item.Init();
			}
		}
		List<Hint> hints = HintsData.Create();
		// The stored counter cycles through the hints: 5 with three hints gives index 2 and stores
		// 3; the list must not be empty.
		int next = PlayerPrefs.GetInt("hint", 0) % hints.Count;
		hint = hints[next];
		PlayerPrefs.SetInt("hint", next + 1);
		game.platform.OnShowMainMenu();
	}

	public override void Render() {
		GUI.Label(new Rect(Scale.W(20), 0, Scale.W(150), Scale.H(40)), new GUIContent(game.coinsPrem.ToString(), gui.diamond));
		for (int i = 0; i < categories.Count; i++) {
			if (GUI.Button(new Rect(Scale.W(10), Scale.H(40 + i * 42), Scale.W(40), Scale.H(40)), new GUIContent(null, categories[i].icon))) {
				gui.PlayClick();
				openCat = categories[i];
				// Opening a category selects its first item, so every category needs at least one
				// item.
				openItem = openCat.allItems[0];
			}
		}
		if (openCat != null) {
			for (int i = 0; i < openCat.allItems.Count; i++) {
				BaseMenu item = openCat.allItems[i];
				if (GUI.Button(new Rect(Scale.W(60), Scale.H(40 + i * 26), Scale.W(120), Scale.H(24)), new GUIContent(item.iconText, item.icon))) {
					gui.PlayClick();
					openItem = item;
				}
			}
			Rect area = new Rect(Scale.W(190), Scale.H(40), Scale.W(280), Scale.H(180));
			// Inside the group the item draws relative to area, which is why it gets a rect
			// starting at (0, 0).
			GUI.BeginGroup(area);
			openItem.Render(new Rect(0, 0, area.width, area.height));
			GUI.EndGroup();
		}
		Quest quest = game.currentQuest;
		GUI.Label(new Rect(Scale.W(60), Scale.H(230), Scale.W(300), Scale.H(20)), quest.Description);
		GUI.Label(new Rect(Scale.W(60), Scale.H(250), Scale.W(300), Scale.H(20)), quest.Progress());
		GUI.Label(new Rect(Scale.W(360), Scale.H(230), Scale.W(110), Scale.H(40)), new GUIContent(quest.reward.Description, quest.reward.Icon));
		GUI.Label(new Rect(Scale.W(10), Scale.H(280), Scale.W(460), Scale.H(40)), new GUIContent(hint.text, hint.pic));
	}
}
