// Stand-in for Unity: only the members that the scripts call.
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class GameObject {
		public List<MonoBehaviour> components = new ();
		public GameObject parent;

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T component = new T { gameObject = this };
			components.Add (component);
			component.call ("Awake");
			return component;
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;
		/// <summary>
		/// call never checks enabled, so a disabled component still gets Update here, unlike Unity,
		/// which skips Update for it.
		/// </summary>
		public bool enabled = true;

		public T GetComponent<T> () where T : MonoBehaviour => (T)gameObject.components.Find (component => component is T);

		// The engine's calls, by name.
		public void call (string method, params object[] arguments) => GetType ().GetMethod (method, Instance | Public | NonPublic)?.Invoke (this, arguments);

		public void SendMessageUpwards (string method, object value) {
			for (GameObject each = gameObject; each != null; each = each.parent)
				each.components.ForEach (component => component.call (method, value));
		}
	}

	public struct Color { public float a; }

	public static class Time { public static float deltaTime; }

	public static class Mathf { public static float Clamp01 (float value) => System.Math.Clamp (value, 0f, 1f); }

	namespace UI { public class Image : MonoBehaviour { public Color color; } }
}
