// Stand-in for the Unity engine's value types and maths (Vector2, Vector3, Quaternion, Color,
// Bounds, Mathf, Random): only the members that the game's scripts call.
using System;

namespace UnityEngine {

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 up {
			get { return new Vector2 (0f, 1f); }
		}

		public static Vector2 MoveTowards (Vector2 current, Vector2 target, float maxDistanceDelta) {
			return Vector3.MoveTowards (current, target, maxDistanceDelta);
		}

		public static implicit operator Vector3 (Vector2 v) {
			return new Vector3 (v.x, v.y, 0f);
		}

		public static implicit operator Vector2 (Vector3 v) {
			return new Vector2 (v.x, v.y);
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero {
			get { return new Vector3 (0f, 0f, 0f); }
		}

		public static Vector3 up {
			get { return new Vector3 (0f, 1f, 0f); }
		}

		/// <summary>Lands exactly on the target when it is within the step.</summary>
		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta) {
			Vector3 d = target - current;
			float distance = (float)Math.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z);
			if (distance <= maxDistanceDelta || distance == 0f) {
				return target;
			}
			return current + d * (maxDistanceDelta / distance);
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		/// <summary>Approximate, as Unity's: equal when the difference is below 1e-5.</summary>
		public static bool operator == (Vector3 a, Vector3 b) {
			Vector3 d = a - b;
			return d.x * d.x + d.y * d.y + d.z * d.z < 1e-10f;
		}

		public static bool operator != (Vector3 a, Vector3 b) {
			return !(a == b);
		}

		public override bool Equals (object other) {
			return other is Vector3 v && this == v;
		}

		public override int GetHashCode () {
			return x.GetHashCode () ^ y.GetHashCode () ^ z.GetHashCode ();
		}
	}

	public struct Quaternion {
		/// <summary>
		/// Only w is kept, so rotations carry no axis; Unity's Quaternion also has x, y and z.
		/// </summary>
		public float w;

		public static Quaternion identity {
			get { return new Quaternion { w = 1f }; }
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black {
			get { return new Color (0f, 0f, 0f, 1f); }
		}

		public static Color white {
			get { return new Color (1f, 1f, 1f, 1f); }
		}

		public static Color Lerp (Color a, Color b, float t) {
			t = Mathf.Clamp (t, 0f, 1f);
			return new Color (a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}
	}

	public struct Bounds {
		public Vector3 extents;
	}

	public static class Mathf {
		/// <summary>Rounds half to even, as the engine does.</summary>
		public static int RoundToInt (float f) {
			return (int)Math.Round (f);
		}

		public static float Clamp (float value, float min, float max) {
			return value < min ? min : value > max ? max : value;
		}

		public static float Sin (float f) {
			return (float)Math.Sin (f);
		}
	}

	public static class Random {
		internal static System.Random generator = new System.Random ();

		public static float value {
			// Never returns 1, as NextDouble stays below 1; Unity's value can return 1.
			get { return (float)generator.NextDouble (); }
		}

		/// <summary>The max is excluded.</summary>
		public static int Range (int min, int max) {
			return generator.Next (min, max);
		}

		public static float Range (float min, float max) {
			// The max is never reached here, as with the int overload; Unity's float Range
			// includes the max.
			return min + (float)generator.NextDouble () * (max - min);
		}
	}
}
