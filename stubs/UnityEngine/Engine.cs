// Plain stand-in for the game engine, the host of these scripts; it is not rebuilt. Its loop (Engine.Frame, the
// one member that is not the engine's own API), coroutines and the static services the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Engine
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float wake;
		}

		static List<Routine> waiting = new List<Routine>();

		/// <summary>
		/// One frame of the engine's loop, for whatever plays the host.
		/// </summary>
		public static void Frame ()
		{
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour mb in Scripts())
				if (!mb.started && Live(mb)) {
					mb.started = true;
					mb.Call("Awake");
					mb.Call("Main");
					mb.Call("Start");
				}
			foreach (MonoBehaviour mb in Scripts())
				if (Live(mb))
					mb.Call("FixedUpdate");
			foreach (GameObject go in GameObject.scene.ToArray()) {
				Rigidbody2D body = go.rigidbody2D;
				if (go.activeSelf && body && !body.isKinematic)
					go.transform.position = go.transform.position + (Vector3)(body.velocity * Time.deltaTime);
			}
			foreach (MonoBehaviour mb in Scripts())
				if (Live(mb))
					mb.Call("Update");
			foreach (Routine routine in waiting.ToArray())
				if (!routine.owner || !routine.owner.gameObject)
					waiting.Remove(routine);
				else if (Time.time >= routine.wake) {
					waiting.Remove(routine);
					Resume(routine.owner, routine.body);
				}
		}

		static List<MonoBehaviour> Scripts ()
		{
			var scripts = new List<MonoBehaviour>();
			foreach (GameObject go in GameObject.scene.ToArray())
				foreach (Component c in go.components)
					if (c is MonoBehaviour mb)
						scripts.Add(mb);
			return scripts;
		}

		static bool Live (MonoBehaviour mb)
		{
			return mb && mb.enabled && mb.gameObject.activeSelf;
		}

		internal static void Resume (MonoBehaviour owner, IEnumerator body)
		{
			if (body.MoveNext())
				waiting.Add(new Routine { owner = owner, body = body,
					wake = Time.time + ((body.Current as WaitForSeconds)?.seconds ?? 0) });
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
		public static float time;
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static int Range (int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Mathf
	{
		public static float Abs (float f)
		{
			return Math.Abs(f);
		}

		public static float Floor (float f)
		{
			return (float)Math.Floor(f);
		}

		public static float Lerp (float a, float b, float t)
		{
			return a + (b - a) * Clamp(t, 0, 1);
		}

		/// <summary>
		/// Below min gives min, else above max gives max; never throws, even with min above max.
		/// </summary>
		public static float Clamp (float value, float min, float max)
		{
			if (value < min)
				return min;
			if (value > max)
				return max;
			return value;
		}
	}

	public static class Application
	{
		public static int loadedLevel;

		/// <summary>
		/// Every object not kept by DontDestroyOnLoad leaves; whatever plays the host then builds the new scene.
		/// </summary>
		public static void LoadLevel (int index)
		{
			loadedLevel = index;
			foreach (GameObject go in GameObject.scene.ToArray())
				if (!go.kept)
					Object.Destroy(go);
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}

		public static void Save ()
		{
		}

		public static void DeleteAll ()
		{
			ints.Clear();
		}
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
	}

	public static class Physics2D
	{
		/// <summary>
		/// The first enabled collider on an active object of the mask's layers within radius of point, else null.
		/// </summary>
		public static Collider2D OverlapCircle (Vector2 point, float radius, int layerMask)
		{
			foreach (GameObject go in GameObject.scene) {
				Collider2D collider = go.GetComponent<Collider2D>();
				Vector3 offset = go.transform.position - point;
				if (go.activeSelf && collider && collider.enabled && (layerMask & 1 << go.layer) != 0
					&& offset.x * offset.x + offset.y * offset.y <= radius * radius)
					return collider;
			}
			return null;
		}
	}
}
