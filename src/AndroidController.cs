/*
 * Platform controller that runs the shared initialisation, then loads the main scene.
 */
using UnityEngine;

public class AndroidController : PlatformController {
	public override void Init(GameController controller) {
		base.Init(controller);
		Application.LoadLevel("main");
	}
}
