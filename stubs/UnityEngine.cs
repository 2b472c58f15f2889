// Stand-in for the Unity engine: only what the game's scripts and Program.cs call.
using System;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {

		public bool activeSelf { get; private set; } = true;

		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public class MonoBehaviour {

		public GameObject gameObject { get; } = new GameObject ();

		public static void DontDestroyOnLoad (GameObject target) {
		}

		/// <summary>
		/// Only deactivates, unlike Unity, which destroys the object.
		/// </summary>
		public static void Destroy (GameObject target) {
			target.SetActive (false);
		}

		public void SendMessage (string methodName) {
			if (gameObject.activeSelf) {
				GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
			}
		}
	}

	public class RectTransform {

		public Vector2 anchoredPosition;
		public Rect rect;
	}

	public struct Rect {

		public float width, height;
	}

	public struct Vector2 {

		public float x, y;

		public static readonly Vector2 zero;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 Lerp (Vector2 a, Vector2 b, float t) {
			t = Math.Clamp (t, 0, 1);
			return new Vector2 (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
		}
	}

	public static class Input {

		/// <summary>
		/// A settable Vector2 here; Unity's is a read-only Vector3.
		/// </summary>
		public static Vector2 acceleration;
	}

	public static class Time {

		public static float timeScale = 1;
		/// <summary>
		/// Fixed here; Unity measures each frame's real time.
		/// </summary>
		public static float unscaledDeltaTime = 0.1f;
	}

	public static class Mathf {

		public static float Abs (float f) {
			return Math.Abs (f);
		}
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}
