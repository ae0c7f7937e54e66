// Stand-in for the Unity engine: the immediate-mode GUI, recorded so the host can print and click it.
using System.Collections.Generic;

namespace UnityEngine {
	public enum TextAnchor { UpperLeft, MiddleCenter }

	public class GUIStyle {
		public string name;
		public TextAnchor alignment;

		public static implicit operator GUIStyle(string name) { return new GUIStyle() { name = name }; }
	}

	public class GUISkin : Object {
		public GUIStyle label = new GUIStyle() { name = "label" };
	}

	public class GUIContent {
		public string text;
		public Texture image;

		public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
	}

	public static class GUI {
		public class Control {
			public string kind;
			public Rect rect;
			public string text;
			public string texture;

			public override string ToString() {
				return kind + (text != null ? " \"" + text + "\"" : "") + (texture != null ? " [" + texture + "]" : "");
			}
		}

		static GUISkin defaultSkin = new GUISkin();
		static GUISkin currentSkin = defaultSkin;
		static List<Vector3> groups = new List<Vector3>();

		public static List<Control> Controls = new List<Control>();
		public static Vector3? Click;
		public static string Typed;

		public static GUISkin skin {
			get { return currentSkin; }
			set { currentSkin = value ?? defaultSkin; }
		}

		public static void Label(Rect position, string text) { Record("Label", position, text, null); }
		/// <summary>
		/// The style is ignored here, while Unity draws with it.
		/// </summary>
		public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text, null); }
		public static void Label(Rect position, Texture image, GUIStyle style) { Record("Label", position, null, image); }
		public static void Label(Rect position, GUIContent content) { Record("Label", position, content.text, content.image); }
		public static void Box(Rect position, string text) { Record("Box", position, text, null); }
		public static void DrawTexture(Rect position, Texture image) { Record("Texture", position, null, image); }

		public static bool Button(Rect position, string text) { return Record("Button", position, text, null); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Record("Button", position, text, null); }
		public static bool Button(Rect position, GUIContent content) { return Record("Button", position, content.text, content.image); }

		public static string TextField(Rect position, string text) {
			Record("TextField", position, text, null);
			return Typed ?? text;
		}

		/// <summary>
		/// This only offsets later controls by the group's position, with nested groups adding up,
		/// whereas Unity also clips the controls to the group.
		/// </summary>
		public static void BeginGroup(Rect position) {
			Vector3 offset = groups.Count > 0 ? groups[groups.Count - 1] : Vector3.zero;
			groups.Add(offset + new Vector3(position.x, position.y));
		}

		public static void EndGroup() { groups.RemoveAt(groups.Count - 1); }

		internal static void Clear() {
			Controls.Clear();
			groups.Clear();
		}

		static bool Record(string kind, Rect position, string text, Texture image) {
			if (groups.Count > 0) {
				Vector3 offset = groups[groups.Count - 1];
				position = new Rect(position.x + offset.x, position.y + offset.y, position.width, position.height);
			}
			Controls.Add(new Control() { kind = kind, rect = position, text = text, texture = image != null ? image.name : null });
			if (kind != "Button" || !Click.HasValue || !position.Contains(Click.Value)) return false;
			Click = null;
			return true;
		}
	}

	public static class Gizmos {
		/// <summary>
		/// This does nothing here, while Unity draws the named icon in the Scene view.
		/// </summary>
		public static void DrawIcon(Vector3 center, string name) {}
	}
}
