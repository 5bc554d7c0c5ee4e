// Plain stand-in for the game engine, the host of these scripts; it is not rebuilt. Only the members the
// scripts call: objects, components and the scene they live in.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		/// <summary>
		/// False when null or destroyed, as the engine tests its objects.
		/// </summary>
		public static implicit operator bool (Object o)
		{
			return !ReferenceEquals(o, null) && !o.destroyed;
		}

		public static bool operator == (Object a, Object b)
		{
			return ReferenceEquals(a, b) || (!a && !b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals (object other)
		{
			return other is Object o && this == o;
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode();
		}

		public static void Destroy (Object o)
		{
			if (!o)
				return;
			o.destroyed = true;
			if (o is GameObject go) {
				go.activeSelf = false;
				GameObject.scene.Remove(go);
			}
			if (o is Component c)
				c.gameObject.components.Remove(c);
		}

		public static void DontDestroyOnLoad (Object o)
		{
			((o as GameObject) ?? ((Component)o).gameObject).kept = true;
		}

		/// <summary>
		/// A new object named "name(Clone)" at the original's position, returned as the same kind.
		/// </summary>
		public static T Instantiate<T> (T original) where T : Object
		{
			GameObject from = (original as GameObject) ?? ((Component)(Object)original).gameObject;
			GameObject go = new GameObject(from.name + "(Clone)");
			go.transform.position = from.transform.position;
			if (original is GameObject)
				return go as T;
			return (T)(Object)(go.GetComponent(original.GetType()) ?? go.AddComponent(original.GetType()));
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		internal bool kept;

		public bool activeSelf = true;
		public int layer;
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		internal Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T> () where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent (Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public static GameObject Find (string name)
		{
			return scene.Find(go => go.activeSelf && go.name == name);
		}

		/// <summary>
		/// The host's way to deliver a message such as OnMouseDown or OnTriggerEnter2D to every script here.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour mb)
					mb.Call(methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody2D rigidbody2D { get { return gameObject.rigidbody2D; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent (Type type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine (System.Collections.IEnumerator routine)
		{
			Engine.Resume(this, routine);
		}

		/// <summary>
		/// Calls this script's method of that name, if it has one; a method that returns IEnumerator runs as a
		/// coroutine.
		/// </summary>
		internal void Call (string methodName, object value = null)
		{
			var method = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance
				| System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			if (method == null)
				return;
			object result = method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
			if (result is System.Collections.IEnumerator routine)
				StartCoroutine(routine);
		}
	}

	public class Transform : Component
	{
		Vector3 place;
		Transform up;
		List<Transform> children = new List<Transform>();

		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion localRotation;

		/// <summary>
		/// Moving a transform moves its children by the same offset.
		/// </summary>
		public Vector3 position {
			get { return place; }
			set {
				foreach (Transform child in children)
					child.position = child.position + (value - place);
				place = value;
			}
		}

		public Transform parent {
			get { return up; }
			set {
				if (up != null)
					up.children.Remove(this);
				up = value;
				if (up != null)
					up.children.Add(this);
			}
		}

		public Vector3 right {
			get {
				double z = localRotation.eulerAngles.z * Math.PI / 180;
				return new Vector3((float)Math.Cos(z), (float)Math.Sin(z), 0);
			}
		}

		public Vector3 forward {
			get {
				double y = localRotation.eulerAngles.y * Math.PI / 180;
				return new Vector3((float)Math.Sin(y), 0, (float)Math.Cos(y));
			}
			set { localRotation.eulerAngles.y = (float)(Math.Atan2(value.x, value.z) * 180 / Math.PI); }
		}
	}
}
