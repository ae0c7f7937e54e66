/*
 * Drives the game from a text script of commands. Main starts the platform named by the first
 * argument, or keeps Settings.platform, and loads prefs from a JSON file. It then hands each line
 * read from standard input to Run until input ends or a quit command arrives, and saves prefs at
 * the end. Start resets Host, sets the platform, registers the scene builders and loads "logo".
 * Run splits each line into a command and one argument. Query commands print and return; input and
 * physics commands end by calling Host.Frame. The landedOn field carries the object from a land
 * command to a later lift.
 */
using UnityEngine;
using System;
using System.Globalization;

public static class Program {
	const string PrefsFile = "playerprefs.json";

	static GameObject landedOn;

	public static void Main(string[] args) {
		// With no arguments the current Settings.platform is turned into its name and parsed back
		// in Start, so the platform stays the same.
		Start(args.Length > 0 ? args[0] : Settings.platform.ToString(), PrefsFile);
		string line;
		// An exception thrown by any command leaves Main before SavePrefs runs.
		while ((line = Console.ReadLine()) != null && Run(line)) {}
		Host.SavePrefs(PrefsFile);
	}

	public static void Start(string platform, string prefsFile = null) {
		Host.Reset();
		// A null prefsFile skips LoadPrefs.
		if (prefsFile != null) Host.LoadPrefs(prefsFile);
		landedOn = null;
		// GameController.Start reads Settings.platform to choose its platform controller, so it is
		// set before the first scene loads; Enum.Parse throws on a name that is not a Platformtype
		// member.
		Settings.platform = (Settings.Platformtype)Enum.Parse(typeof(Settings.Platformtype), platform);
		Scenes.Register();
		Host.Load("logo");
	}

	public static bool Run(string line) {
		// The count of 2 keeps the rest of the line as one argument: "move 1 2 3" gives command
		// "move" and arg "1 2 3". A blank line gives command "", which falls to default.
		string[] words = line.Trim().Split(new char[] { ' ' }, 2);
		string command = words[0];
		string arg = words.Length > 1 ? words[1] : string.Empty;
		// Stays null for click, type, tap and kong, so Host.Frame gets null; only the seven
		// collision commands pass a deferred Physics call.
		Action physics = null;
		switch (command) {
			case "quit":
				return false;
			case "wait":
				Host.Run(Number(arg));
				return true;
			case "screen":
				Screen();
				return true;
			case "look":
				Look(arg);
				return true;
			case "seed":
				UnityEngine.Random.seed = int.Parse(arg);
				return true;
			case "orient":
				Input.deviceOrientation = (DeviceOrientation)Enum.Parse(typeof(DeviceOrientation), arg);
				return true;
			case "click":
				GUI.Control control = GUI.Controls.Find(c => c.kind == "Button" && (c.text == arg || c.texture == arg));
				if (control == null) {
					Host.Print("no button " + arg);
					return true;
				}
				// The click lands on the centre of the button: a rect at x 10, width 40, y 20,
				// height 20 gives (30, 30, 0).
				GUI.Click = new Vector3(control.rect.x + control.rect.width / 2, control.rect.y + control.rect.height / 2);
				break;
			case "type":
				GUI.Typed = arg;
				break;
			case "tap":
				Host.Tap();
				break;
			case "kong":
				GameObject kong = Other("KongController", null);
				if (kong == null) return true;
				kong.SendMessage("OnKongregateAPILoaded", arg);
				break;
			case "move":
			case "touch":
			case "stay":
			case "leave":
			case "near":
			case "land":
			case "lift":
				// The lambda captures command and arg, so Physics runs with them when the action
				// passed to Host.Frame is invoked.
				physics = () => Physics(command, arg);
				break;
			default:
				Host.Print("unknown command " + command);
				return true;
		}
		Host.Frame(physics);
		return true;
	}

	static void Physics(string command, string arg) {
		GameObject ball = Other("Ball", null);
		if (ball == null) return;
		if (command == "move") {
			string[] xyz = arg.Split(' ');
			Vector3 old = ball.transform.position;
			ball.transform.position = new Vector3(Number(xyz[0]), Number(xyz[1]), Number(xyz[2]));
			// Vertical velocity becomes the y displacement of the move: 0.5 to 2 gives 1.5, and 2
			// to 0.5 gives -1.5. Ball.OnTriggerEnter reads its sign to decide whether a mob was
			// met from above.
			ball.rigidbody.velocity = new Vector3(ball.rigidbody.velocity.x, Number(xyz[1]) - old.y, ball.rigidbody.velocity.z);
		} else if (command == "lift") {
			// A lift without an earlier land does nothing; landedOn is not cleared, so a second
			// lift sends the exit messages again.
			if (landedOn == null) return;
			ball.SendMessage("OnCollisionExit", landedOn.collider);
			landedOn.SendMessage("OnCollisionExit", ball.collider);
		} else if (command == "land") {
			landedOn = Other(arg, ball);
			if (landedOn == null) return;
			ball.rigidbody.velocity = new Vector3(ball.rigidbody.velocity.x, 0, ball.rigidbody.velocity.z);
			ball.SendMessage("OnCollisionEnter", landedOn.collider);
			landedOn.SendMessage("OnCollisionEnter", ball.collider);
		} else {
			GameObject other = Other(arg, ball);
			if (other == null) return;
			// touch and near send OnTriggerEnter, stay sends OnTriggerStay and leave sends
			// OnTriggerExit, each to both sides.
			string message = command == "stay" ? "OnTriggerStay" : (command == "leave" ? "OnTriggerExit" : "OnTriggerEnter");
			// near uses the first Magnet found as the sending side; it throws if no Magnet exists.
			GameObject side = command == "near" ? ((Magnet)UnityEngine.Object.FindObjectsOfType(typeof(Magnet))[0]).gameObject : ball;
			side.SendMessage(message, other.collider);
			other.SendMessage(message, side.collider);
		}
	}

	static float Number(string text) {
		// Invariant culture makes "0.5" parse the same in any locale.
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Returns the first active object with that name in Host.Scene order. When ball is given,
	/// children of the ball are skipped, so "Magnet" finds the pickup and not the magnet attached
	/// to the ball.
	/// </summary>
	static GameObject Other(string name, GameObject ball) {
		foreach (GameObject obj in Host.Scene) {
			if (obj.name == name && obj.activeInHierarchy && (ball == null || obj.transform.parent != ball.transform)) return obj;
		}
		Host.Print("no " + name + " here");
		return null;
	}

	static void Screen() {
		Host.Print("-- " + Application.loadedLevelName + " " + UnityEngine.Screen.width + "x" + UnityEngine.Screen.height + " " + UnityEngine.Screen.orientation);
		foreach (GUI.Control control in GUI.Controls) {
			Host.Print("  " + control);
		}
		GameObject ball = GameObject.Find("Ball");
		if (ball != null) {
			Host.Print("  ball at " + ball.transform.position + ", velocity " + ball.rigidbody.velocity);
		}
	}

	/// <summary>
	/// Unlike Other, this prints every object with the name, inactive ones included, and prints
	/// nothing when none match.
	/// </summary>
	static void Look(string name) {
		foreach (GameObject obj in Host.Scene) {
			if (obj.name != name) continue;
			Renderer renderer = obj.renderer;
			Collider collider = obj.collider;
			Host.Print(name + " at " + obj.transform.position + ", facing " + obj.transform.forward + (obj.activeInHierarchy ? "" : ", inactive")
				+ (renderer != null && !renderer.enabled ? ", hidden" : "")
				+ (collider != null && !collider.enabled ? ", collider off" : "")
				+ (collider != null && collider.isTrigger ? ", trigger" : ""));
		}
	}
}
