/*
 * Draws a logo scaled to the screen and loads the "preloader" scene after four seconds.
 */
using UnityEngine;

public class Logo : MonoBehaviour {
	public Texture2D logo;
	
	void Start() {
		Invoke ("loadNextScene", 4);	
	}
	
	void loadNextScene(){
		Application.LoadLevel("preloader");
		
	}
	
    public void OnGUI() {
		GUI.skin.label.alignment = TextAnchor.MiddleCenter;
        // Both the width and height of the rectangle use Scale.W, so the logo keeps its 4:1 aspect
        // ratio whatever the screen shape.
        GUI.DrawTexture(new Rect(Scale.W(112), Scale.H(128), Scale.W(256), Scale.W(64)), logo);
    }
}
