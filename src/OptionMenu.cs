/*
 * Menu item that switches sound or music on SoundController, with a label showing the current
 * state.
 */
using UnityEngine;

public class OptionMenu : BaseMenu {
	public enum Type {
		Music,
		Sound
	}

	public Type type;

	public override void Render(Rect area) {
		SoundController sound = SoundController.Instance;
		// Any type other than Sound is treated as Music.
		bool on = type == Type.Sound ? sound.soundOn : sound.musicOn;
		GUI.Label(new Rect(0, 0, area.width, area.height * 0.2f), iconText);
		if (GUI.Button(gui.InfoButtonRect(area), Loca.Text(on ? "on" : "off"))) {
			if (type == Type.Sound) {
				sound.SetSound(!on);
			} else {
				sound.SetMusic(!on);
			}
			gui.PlayClick();
		}
	}
}
