/*
 * Menu item whose button plays a click and opens its link.
 */
using UnityEngine;

public class LinkMenu : BaseMenu {
	public string text;
	public string link;

	public override void Render(Rect area) {
		if (GUI.Button(gui.InfoButtonRect(area), text)) {
			gui.PlayClick();
			Application.OpenURL(link);
		}
	}
}
