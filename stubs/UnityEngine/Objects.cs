// Stand-in for the Unity engine: objects, game objects, components, transforms and scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static Object Instantiate(Object original) {
			Dictionary<object, object> map = new Dictionary<object, object>();
			// Only GameObjects can be copied here, since any other Object fails this cast, while
			// Unity also accepts a component and clones its GameObject.
			GameObject copy = ((GameObject)original).CloneInto(map, null);
			foreach (object clone in map.Values) {
				if (clone is Component) Remap(clone, map);
			}
			copy.Register();
			foreach (object clone in map.Values) {
				// Awake runs for every cloned MonoBehaviour, even on inactive objects, while Unity
				// waits until an object is active.
				if (clone is MonoBehaviour) Host.Call((Component)clone, "Awake", null);
			}
			return copy;
		}

		static void Remap(object clone, Dictionary<object, object> map) {
			for (Type type = clone.GetType(); type != typeof(Component); type = type.BaseType) {
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					object value = field.GetValue(clone);
					if (value is Object && map.ContainsKey(value)) {
						field.SetValue(clone, map[value]);
					} else if (value is Object[]) {
						Array array = (Array)((Array)value).Clone();
						for (int i = 0; i < array.Length; i++) {
							object item = array.GetValue(i);
							if (item != null && map.ContainsKey(item)) array.SetValue(map[item], i);
						}
						field.SetValue(clone, array);
					}
				}
			}
		}

		public static void DontDestroyOnLoad(Object obj) {
			GameObject go = obj as GameObject ?? ((Component)obj).gameObject;
			// This keeps the whole root even when given a child, whereas Unity keeps only root
			// objects and warns otherwise.
			go.transform.Root.gameObject.kept = true;
		}

		public static Object[] FindObjectsOfType(Type type) {
			List<Object> found = new List<Object>();
			foreach (GameObject go in Host.Scene) {
				if (!go.activeInHierarchy) continue;
				if (type == typeof(GameObject)) found.Add(go);
				foreach (Component c in go.components) {
					if (type.IsInstanceOfType(c)) found.Add(c);
				}
			}
			Object[] result = (Object[])Array.CreateInstance(type, found.Count);
			found.CopyTo(result);
			return result;
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;

		public GameObject() : this("New Game Object") {}

		public GameObject(string name) {
			this.name = name;
			Add(new Transform());
			Host.Scene.Add(this);
		}

		GameObject(GameObject original) {
			name = original.name;
			active = original.active;
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		/// <summary>
		/// This only flips the flag, while Unity would also run OnEnable or OnDisable on the
		/// object's scripts.
		/// </summary>
		public void SetActive(bool value) { active = value; }

		public T GetComponent<T>() where T : Component {
			foreach (Component c in components) {
				if (c is T) return (T)c;
			}
			return null;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			Add(component);
			if (component is MonoBehaviour) Host.Call(component, "Awake", null);
			return component;
		}

		public void SendMessage(string methodName, object value) {
			foreach (Component c in components.ToArray()) {
				if (c is MonoBehaviour) Host.Call(c, methodName, value);
			}
		}

		public static GameObject Find(string name) {
			foreach (GameObject go in Host.Scene) {
				if (go.name == name && go.activeInHierarchy) return go;
			}
			return null;
		}

		void Add(Component component) {
			component.gameObject = this;
			components.Add(component);
		}

		internal GameObject CloneInto(Dictionary<object, object> map, Transform parent) {
			GameObject copy = new GameObject(this);
			map[this] = copy;
			foreach (Component c in components) {
				Component clone = c.Clone();
				copy.Add(clone);
				map[c] = clone;
			}
			copy.transform.children = new List<Transform>();
			copy.transform.parentTransform = parent;
			if (parent != null) parent.children.Add(copy.transform);
			foreach (Transform child in transform.children) {
				child.gameObject.CloneInto(map, copy.transform);
			}
			return copy;
		}

		internal void Register() {
			Host.Scene.Add(this);
			foreach (Transform child in transform.children) child.gameObject.Register();
		}

		internal void Unregister() {
			Host.Scene.Remove(this);
			foreach (Transform child in transform.children) child.gameObject.Unregister();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		internal Component Clone() { return (Component)MemberwiseClone(); }
	}

	public class Transform : Component {
		internal List<Transform> children = new List<Transform>();
		internal Transform parentTransform;
		Vector3 localPosition;

		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = world;
			}
		}

		public Vector3 position {
			// The world position is the parent's position plus the local offset, ignoring the
			// parent's rotation and scale, which Unity applies.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Vector3 forward { get { return rotation * new Vector3(0, 0, 1); } }

		internal Transform Root { get { return parentTransform == null ? this : parentTransform.Root; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void Invoke(string methodName, float time) {
			Host.Timers.Add(new Host.Timer() { owner = this, method = methodName, at = Time.time + time });
		}

		public void StartCoroutine(IEnumerator routine) {
			Host.Timer timer = new Host.Timer() { owner = this, routine = routine };
			Host.Step(timer);
		}
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute {}
}
