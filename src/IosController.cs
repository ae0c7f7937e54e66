/*
 * iOS platform controller that loads the "main" scene on Init and keeps the screen orientation in
 * step with the device's landscape orientation. Its menu, level-load and loading hooks do nothing
 * here.
 */
using UnityEngine;

public class IosController : PlatformController {
	public GameObject[] pluginPrefabs;
	
	public override void Init(GameController controller) {
		base.Init(controller);
		Application.LoadLevel("main");
	}
	
	public override void OnShowMainMenu() {
	}
	
	public override void OnLoadLevel(string levelName) {
	}
	
    public override void ShowLoading(bool show) {
    }

	//device rotation
	public void FixedUpdate() {		
		// Only the two landscape device orientations change the screen. Portrait, face up and
		// unknown leave it as it is. The inequality checks avoid reassigning an orientation that
		// is already set.
		if (Input.deviceOrientation == DeviceOrientation.LandscapeRight
		    && 
		    Screen.orientation != ScreenOrientation.LandscapeRight) {
			Screen.orientation = ScreenOrientation.LandscapeRight;
		}
		if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft
		    && 
		    Screen.orientation != ScreenOrientation.LandscapeLeft) {
			Screen.orientation = ScreenOrientation.LandscapeLeft;
		}
	}
}
