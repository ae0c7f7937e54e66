/*
 * Shows the logo for two seconds and then loads the "start" scene. It does this only if the
 * "preloader" scene is still the loaded one when the wait ends.
 */
using UnityEngine;
using System.Collections;

public class PreLoader : MonoBehaviour {
    public Texture2D logo;
    
    public IEnumerator Start(){
        yield return new WaitForSeconds(2f);
    	// The check skips the load if another scene has already replaced this one during the wait.
    	if(Application.loadedLevelName == "preloader") {
            Application.LoadLevel("start");    
        }
    }
    
    public void OnGUI() {
		GUI.skin.label.alignment = TextAnchor.MiddleCenter;
		GUI.DrawTexture(new Rect(Scale.W(112), Scale.H(128), Scale.W(256), Scale.W(64)), logo);
    }
}
