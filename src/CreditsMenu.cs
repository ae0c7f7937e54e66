/*
 * Credits menu: Init calls the base Init first so gui is set, then builds one multi-line string,
 * and Render draws it at the origin with the area's size in the Info style.
 */
using UnityEngine;


public class CreditsMenu : BaseMenu {

	public string text;


	public CreditsMenu() {}


	public override void Init() {
		base.Init();
		text = "Gamedesign and Artwork: Alex Sample\n";
		text += "Programming: Jordan Example\n";
		text += "Additional Artwork: Robin Placeholder\n";
		text += "Sound and Music Design: Casey Demo\n";
		text += "Special thanks: Our Families,Taylor Sample,Pro Helvetia,Fantoche";
	}

	
	public override void Render(Rect area) {
		GUI.Label(new Rect(0, 0, area.width, area.height), text, "Info");
	}
}
