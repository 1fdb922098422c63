// Stand-in for the Unity engine: not the engine, only the members that src/ calls, with a frame
// loop (Player.Step) that the host drives to send the scripts their messages as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Player {
		public static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<IEnumerator> routines = new List<IEnumerator> ();

		// One frame: Start for new scripts, then Update, then the routines waiting on a frame.
		public static void Step (float seconds) {
			Time.deltaTime = seconds * Time.timeScale;
			var waiting = routines.ToList ();
			var live = objects.Where (o => o.activeSelf).SelectMany (o => o.components)
				.OfType<MonoBehaviour> ().Where (b => b.enabled).ToList ();
			foreach (var b in live.Where (b => !b.started)) {
				b.started = true;
				Send (b, "Start");
			}
			foreach (var b in live) Send (b, "Update");
			foreach (var r in waiting)
				if (routines.Contains (r) && !Resume (r)) routines.Remove (r);
			Input.leftPressed = false;
		}

		// Calls a method found by name, whatever its access; an exception is printed as the console shows it.
		public static bool Send (object target, string name, params object[] args) {
			var m = target.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return false;
			try { m.Invoke (target, args); } catch (Exception e) { Report (e.InnerException ?? e); }
			return true;
		}

		internal static bool Resume (IEnumerator r) {
			try { return r.MoveNext (); } catch (Exception e) { Report (e); return false; }
		}

		static void Report (Exception e) => Console.WriteLine (e.GetType ().Name + ": " + e.Message);
	}

	public class GameObject {
		public string name, tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			Player.objects.Add (this);
		}

		public GameObject gameObject => this;
		public bool activeInHierarchy => activeSelf;

		public void SetActive (bool value) {
			var enabling = value && !activeSelf;
			activeSelf = value;
			if (enabling)
				foreach (var b in components.OfType<MonoBehaviour> ().Where (b => b.enabled)) Player.Send (b, "OnEnable");
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		public T AddComponent<T> () where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add (c);
			if (activeSelf && c is MonoBehaviour) {
				Player.Send (c, "Awake");
				Player.Send (c, "OnEnable");
			}
			return c;
		}

		public static GameObject Find (string name) => Player.objects.FirstOrDefault (o => o.activeSelf && o.name == name);
		public static GameObject FindWithTag (string tag) => Player.objects.FirstOrDefault (o => o.activeSelf && o.tag == tag);
		public static implicit operator bool (GameObject o) => o is not null;
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public string tag => gameObject.tag;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		// Runs the routine up to its first yield, then once a frame after Update.
		public void StartCoroutine (IEnumerator routine) {
			if (Player.Resume (routine)) Player.routines.Add (routine);
		}

		public void StopCoroutine (IEnumerator routine) => Player.routines.Remove (routine);

		public void InvokeRepeating (string methodName, float time, float repeatRate) =>
			StartCoroutine (Repeat (methodName, time, repeatRate));

		IEnumerator Repeat (string methodName, double wait, float repeatRate) {
			while (true) {
				for (; wait > 0; wait -= Time.deltaTime) yield return null;
				Player.Send (this, methodName);
				wait += repeatRate;
			}
		}

		public static void print (object message) => Debug.Log (message);
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Random {
		static readonly System.Random random = new System.Random ();
		public static int Range (int min, int max) => random.Next (min, max);
		public static float Range (float min, float max) => min + (float)random.NextDouble () * (max - min);
	}

	public static class Mathf {
		public static int RoundToInt (float f) => (int)Math.Round (f);
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine (message);
	}

	public static class Input {
		public static Vector3 mousePosition;
		// Set by the host for the one frame in which it delivers a left press.
		public static bool leftPressed;
		public static bool GetMouseButtonDown (int button) => button == 0 && leftPressed;
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Collider collider;
	}

	// An orthographic view: a screen point is the point in the world that the ray goes through.
	public class Camera {
		public static Camera main { get; } = new Camera ();
		public Ray ScreenPointToRay (Vector3 position) => new Ray { origin = position };
	}

	// A box, centre and size in screen units.
	public class Collider : Component {
		public Vector3 center, size;
	}

	public static class Physics {
		public static bool Raycast (Ray ray, out RaycastHit hit) {
			hit = default;
			foreach (var c in Player.objects.Where (o => o.activeSelf).Select (o => o.GetComponent<Collider> ()))
				if (c != null && Math.Abs (ray.origin.x - c.center.x) * 2 <= c.size.x && Math.Abs (ray.origin.y - c.center.y) * 2 <= c.size.y) {
					hit.collider = c;
					return true;
				}
			return false;
		}
	}

	public static class Application {
		public static void OpenURL (string url) => Console.WriteLine ("OpenURL " + url);
	}

	public class AudioClip {
		public string name;
	}

	// There is no sound device: a clip played is printed by its name.
	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip) => Console.WriteLine ("PlayOneShot " + clip.name);
	}

	public class SkinnedMeshRenderer : Behaviour { }

	public class CanvasGroup : Component {
		float value = 1;
		public float alpha { get => value; set => this.value = Math.Clamp (value, 0, 1); }
		public bool interactable = true;
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
	}
}
