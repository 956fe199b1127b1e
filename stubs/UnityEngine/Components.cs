// Stand-in for the Unity engine's built-in components and assets (renderers, Animator, Animation,
// audio, 2D physics, Camera, Sprite): they only hold state; nothing is drawn, played or simulated.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Material {
		public Color color = Color.white;
		public Vector2 mainTextureOffset;

		internal Material Copy () {
			return (Material)MemberwiseClone ();
		}
	}

	public class Renderer : Component {
		public Material material = new Material ();
		public string sortingLayerName = "Default";
		public int sortingOrder;

		/// <summary>A unit square scaled by the transform.</summary>
		public Bounds bounds {
			// Centred at zero whatever the position; Unity's bounds follow the object in world
			// space.
			get { return new Bounds { extents = transform.localScale * 0.5f }; }
		}
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class Sprite : Object {
		public Sprite (string name) {
			this.name = name;
		}
	}

	public class RuntimeAnimatorController : Object {
	}

	public class Animator : Behaviour {
		internal Dictionary<string, bool> bools = new Dictionary<string, bool> ();
		public RuntimeAnimatorController runtimeAnimatorController;

		public void SetBool (string name, bool value) {
			bools[name] = value;
		}

		public bool GetBool (string name) {
			return bools.TryGetValue (name, out bool value) && value;
		}
	}

	public class Animation : Behaviour {
		public string played;

		public bool Play () {
			return Play ("default");
		}

		public bool Play (string animation) {
			played = animation;
			return true;
		}
	}

	public class AudioSource : Behaviour {
		public bool isPlaying;

		public void Play () {
			// Stays playing for good; Unity's isPlaying turns false when the clip ends.
			isPlaying = true;
		}
	}

	public static class AudioListener {
		public static float volume = 1f;
	}

	public class Rigidbody2D : Component {
		public float gravityScale = 1f;
		public Vector2 velocity;
		public bool isKinematic;

		public void AddForce (Vector2 force) {
			// Force goes straight into velocity; Unity's applies it in the physics step, scaled by
			// mass.
			velocity = new Vector2 (velocity.x + force.x, velocity.y + force.y);
		}

		public void MovePosition (Vector2 position) {
			transform.position = position;
		}
	}

	public class Collider2D : Behaviour {
		public bool isTrigger;
	}

	public class Collision2D {
		public GameObject gameObject;
	}

	public class Camera : Behaviour {
		const float orthographicSize = 5f;

		/// <summary>The enabled camera on an active object tagged MainCamera.</summary>
		public static Camera main {
			get { return GameObject.FindGameObjectsWithTag ("MainCamera").Select (go => go.GetComponent<Camera> ()).FirstOrDefault (c => c != null && c.enabled); }
		}

		/// <summary>Maps the screen onto an orthographic view around the camera.</summary>
		public Vector3 ScreenToWorldPoint (Vector3 position) {
			float aspect = (float)Screen.width / Screen.height;
			Vector3 centre = transform.position;
			return new Vector3 (centre.x + (position.x / Screen.width * 2f - 1f) * orthographicSize * aspect, centre.y + (position.y / Screen.height * 2f - 1f) * orthographicSize, centre.z + position.z);
		}
	}
}
