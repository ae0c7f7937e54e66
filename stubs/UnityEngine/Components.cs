// Stand-in for the Unity engine: renderers, materials, colliders, rigidbodies, textures, animation and sound.
namespace UnityEngine {
	public class Material : Object {
		public Color color = new Color(1, 1, 1);
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material sharedMaterial;

		public Material material {
			get {
				if (sharedMaterial == null) sharedMaterial = new Material();
				return sharedMaterial;
			}
		}
	}

	public class Collider : Component {
		public bool enabled = true;
		public bool isTrigger;
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
		public bool isKinematic;

		public void AddForce(Vector3 force) {
			// This stub changes velocity at once and ignores mass, whereas Unity applies the force
			// divided by mass during the next physics step.
			velocity = velocity + force * Time.deltaTime;
		}
	}

	public class Texture : Object {}

	public class Texture2D : Texture {
		public Texture2D(int width, int height) {}
	}

	public enum AnimationBlendMode { Blend, Additive }

	public class AnimationState {
		public int layer;
		public AnimationBlendMode blendMode;
	}

	public class Animation : Component {
		public AnimationState this[string name] { get { return null; } }

		public void Play(string name) {}
	}

	public class ParticleEmitter : Component {}

	public class AudioClip : Object {}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop;

		public void PlayOneShot(AudioClip clip) { Host.Print("sound " + clip.name); }
		public void Play() { Host.Print("music " + clip.name); }
		public void Stop() { Host.Print("music stopped"); }
	}
}
