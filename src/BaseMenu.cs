/*
 * Base for menus: Init caches GuiController.Instance in gui, and Render draws nothing.
 */
using UnityEngine;


public class BaseMenu {


	public Texture2D icon;
	public string iconText;
	public int coinsPrem;
	protected GuiController gui;


	public BaseMenu() {}


	public virtual void Render(Rect area) {}


	public virtual void Init() {
		gui = GuiController.Instance;
	}
}
