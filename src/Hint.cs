/*
 * Hint record whose text and picture MainView shows below the menu.
 */
using UnityEngine;

public class Hint {
	public int id;
	public string text;
	public Texture2D pic;
}
