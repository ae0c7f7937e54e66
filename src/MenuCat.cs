/*
 * Menu category: its type, its button icon and the items MainView lists when it is opened.
 */
using UnityEngine;
using System.Collections.Generic;

public class MenuCat {
	public enum Type {
		UpgradeGame,
		UpgradePlayer,
		Level,
		Highscores,
		Options,
		MoreGames
	}

	public Type type;
	public Texture2D icon;
	public List<BaseMenu> allItems;
}
