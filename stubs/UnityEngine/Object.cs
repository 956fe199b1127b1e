// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform, RectTransform): only the members that the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		string objectName;
		internal bool destroyed;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>Unity's null rule: a destroyed object equals null.</summary>
		public static bool operator == (Object a, Object b) {
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull) {
				return aNull && bNull;
			}
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}

		public static implicit operator bool (Object o) {
			return o != null;
		}

		public override bool Equals (object other) {
			return other is Object o ? this == o : other == null && destroyed;
		}

		public override int GetHashCode () {
			return base.GetHashCode ();
		}

		public static void Destroy (Object obj) {
			Destroy (obj, 0f);
		}

		/// <summary>Takes effect at the end of the frame in which the delay has passed.</summary>
		public static void Destroy (Object obj, float t) {
			if (obj != null) {
				Host.destroys.Add (new KeyValuePair<Object, double> (obj, Host.time + t));
			}
		}

		public static void DestroyImmediate (Object obj) {
			if (obj != null) {
				obj.OnDestroyed ();
			}
		}

		public static void DontDestroyOnLoad (Object target) {
			GameObject go = target is Component c ? c.gameObject : target as GameObject;
			go.keptOnLoad = true;
		}

		public static Object FindObjectOfType (Type type) {
			foreach (GameObject go in Host.objects.ToList ()) {
				if (go.activeInHierarchy) {
					foreach (Component c in go.components) {
						if (type.IsInstanceOfType (c)) {
							return c;
						}
					}
				}
			}
			return null;
		}

		public static T Instantiate<T> (T original) where T : Object {
			GameObject source = original is Component c ? c.gameObject : original as GameObject;
			var map = new Dictionary<object, object> ();
			GameObject copy = source.CloneTree (null, map);
			copy.name = source.name + "(Clone)";
			copy.AwakeTree ();
			return (T)map[original];
		}

		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object {
			T copy = Instantiate (original);
			Transform t = copy is Component c ? c.transform : (copy as GameObject).transform;
			t.position = position;
			t.rotation = rotation;
			return copy;
		}

		internal virtual void OnDestroyed () {
			destroyed = true;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal bool active = true;
		internal bool keptOnLoad;
		internal List<Component> components = new List<Component> ();

		public GameObject (string name, params Type[] components) {
			this.name = name;
			Host.objects.Add (this);
			Type transformType = components.Contains (typeof (RectTransform)) ? typeof (RectTransform) : typeof (Transform);
			AddComponent (transformType);
			foreach (Type type in components) {
				if (type != transformType) {
					AddComponent (type);
				}
			}
		}

		public Transform transform {
			get { return (Transform)components[0]; }
		}

		public GameObject gameObject {
			get { return this; }
		}

		public bool activeSelf {
			get { return active; }
		}

		public bool activeInHierarchy {
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			// Sets the flag and, when activating, runs Awake where it is still due; Unity also
			// calls OnEnable and OnDisable, which this never does.
			active = value;
			if (value) {
				AwakeTree ();
			} else {
				Host.coroutines.RemoveAll (c => !c.owner.gameObject.activeInHierarchy);
			}
		}

		public T GetComponent<T> () {
			foreach (Component c in components) {
				if (c is T t) {
					return t;
				}
			}
			return default (T);
		}

		public T[] GetComponents<T> () {
			return components.OfType<T> ().ToArray ();
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type type) {
			// Only a second Animator is refused; Unity refuses duplicates of other single-instance
			// components too, such as Rigidbody2D.
			if (type == typeof (Animator) && GetComponent<Animator> () != null) {
				Debug.Log ("Can't add component 'Animator' to " + name + " because such a component is already added to the game object!");
				return null;
			}
			var c = (Component)Activator.CreateInstance (type, true);
			c.gameObject = this;
			components.Add (c);
			if (activeInHierarchy && c is MonoBehaviour m) {
				m.CallAwake ();
			}
			return c;
		}

		/// <summary>Active objects only, by exact name.</summary>
		public static GameObject Find (string name) {
			// A name containing slashes is matched whole; Unity's Find reads it as a path through
			// the hierarchy.
			return Host.objects.FirstOrDefault (go => go.name == name && go.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return Host.objects.Where (go => go.tag == tag && go.activeInHierarchy).ToArray ();
		}

		public void SendMessage (string methodName) {
			SendMessage (methodName, null);
		}

		/// <summary>Calls the method of that name, private or public, on every component.</summary>
		public void SendMessage (string methodName, object value) {
			foreach (Component c in components.ToList ()) {
				MethodInfo method = Host.FindMethod (c.GetType (), methodName);
				// A message that no component answers is silently dropped; Unity logs an error for
				// it by default.
				if (method != null) {
					method.Invoke (c, method.GetParameters ().Length == 0 ? null : new[] { value });
				}
			}
		}

		internal void AwakeTree () {
			if (!activeInHierarchy) {
				return;
			}
			foreach (MonoBehaviour m in components.OfType<MonoBehaviour> ().ToList ()) {
				m.CallAwake ();
			}
			foreach (Transform child in transform.children.ToList ()) {
				child.gameObject.AwakeTree ();
			}
		}

		internal GameObject CloneTree (Transform parent, Dictionary<object, object> map) {
			var copy = new GameObject (name);
			copy.tag = tag;
			copy.active = active;
			map[this] = copy;
			copy.components.Clear ();
			foreach (Component c in components) {
				var cc = (Component)Activator.CreateInstance (c.GetType (), true);
				cc.gameObject = copy;
				copy.components.Add (cc);
				map[c] = cc;
			}
			copy.transform.parent = parent;
			foreach (Transform child in transform.children) {
				child.gameObject.CloneTree (copy.transform, map);
			}
			for (int i = 0; i < components.Count; i++) {
				for (Type type = components[i].GetType (); type != typeof (Component) && type != typeof (Behaviour) && type != typeof (MonoBehaviour); type = type.BaseType) {
					foreach (FieldInfo field in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						if (field.Name == "children" || field.Name == "parentTransform") {
							continue;
						}
						object value = field.GetValue (components[i]);
						if (value is Material material) {
							value = material.Copy ();
						}
						// Every field, private and unserialized ones too, is copied by reference,
						// swapping in the clone's own objects; Unity copies serialized fields only
						// and gives the copy its own lists.
						field.SetValue (copy.components[i], value != null && map.TryGetValue (value, out object mapped) ? mapped : value);
					}
				}
				if (components[i] is Behaviour b) {
					((Behaviour)copy.components[i]).enabled = b.enabled;
				}
			}
			return copy;
		}

		internal override void OnDestroyed () {
			transform.parent = null;
			DestroyTree ();
		}

		void DestroyTree () {
			foreach (Transform child in transform.children) {
				child.gameObject.DestroyTree ();
			}
			foreach (Component c in components) {
				c.Kill ();
			}
			Host.objects.Remove (this);
			destroyed = true;
		}
	}

	public class Component : Object {
		internal GameObject owner;

		public GameObject gameObject {
			get { return owner; }
			internal set { owner = value; }
		}

		public override string name {
			get { return owner.name; }
			set { owner.name = value; }
		}

		public Transform transform {
			get { return owner.transform; }
		}

		public string tag {
			get { return owner.tag; }
			set { owner.tag = value; }
		}

		public T GetComponent<T> () {
			return owner.GetComponent<T> ();
		}

		public T[] GetComponents<T> () {
			return owner.GetComponents<T> ();
		}

		internal void Kill () {
			bool wasAlive = !destroyed;
			destroyed = true;
			if (wasAlive && this is MonoBehaviour m && m.awoken) {
				Host.Call (m, "OnDestroy");
			}
		}

		internal override void OnDestroyed () {
			Kill ();
			owner.components.Remove (this);
		}
	}

	public class Behaviour : Component {
		/// <summary>
		/// A plain field: changing it calls no OnEnable or OnDisable as Unity would.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken;
		internal bool started;

		public static void print (object message) {
			Console.WriteLine (message);
		}

		/// <summary>Runs the routine at once up to its first yield, then on from frame to frame.</summary>
		public Coroutine StartCoroutine (IEnumerator routine) {
			var coroutine = new Coroutine (this, routine);
			// On an inactive object the routine never runs and no error shows; Unity logs an error
			// instead.
			if (gameObject.activeInHierarchy) {
				Host.coroutines.Add (coroutine);
				coroutine.Advance ();
			}
			return coroutine;
		}

		public void Invoke (string methodName, float time) {
			Host.invokes.Add (new Host.Invocation { owner = this, method = methodName, due = Host.time + time, repeat = -1 });
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			Host.invokes.Add (new Host.Invocation { owner = this, method = methodName, due = Host.time + time, repeat = repeatRate });
		}

		public void CancelInvoke () {
			Host.invokes.RemoveAll (i => i.owner == this);
		}

		internal void CallAwake () {
			if (!awoken) {
				awoken = true;
				Host.Call (this, "Awake");
			}
		}
	}

	public class Transform : Component {
		/// <summary>
		/// One position with no parent link: moving a parent leaves its children where they are,
		/// unlike Unity.
		/// </summary>
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1f, 1f, 1f);
		public Quaternion rotation = Quaternion.identity;
		internal Transform parentTransform;
		internal List<Transform> children = new List<Transform> ();

		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove (this);
				parentTransform = value;
				value?.children.Add (this);
			}
		}

		public void Translate (Vector3 translation) {
			position += translation;
		}

		/// <summary>A direct child by name, inactive too.</summary>
		public Transform Find (string name) {
			return children.FirstOrDefault (t => t.gameObject.name == name);
		}
	}

	public class RectTransform : Transform {
	}

	public class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal bool done;
		internal long resumeFrame;
		internal double resumeAt;

		internal Coroutine (MonoBehaviour owner, IEnumerator routine) {
			this.owner = owner;
			this.routine = routine;
		}

		internal void Advance () {
			if (!routine.MoveNext ()) {
				done = true;
				return;
			}
			resumeFrame = Host.frame + 1;
			// Any yield other than WaitForSeconds waits just one frame, a nested coroutine
			// included; Unity waits for the nested one to finish.
			resumeAt = routine.Current is WaitForSeconds wait ? Host.time + wait.seconds : 0;
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
