// Plain stand-in for the game engine, the host of these scripts; it is not rebuilt. The components and assets the
// scripts call, holding their state; nothing is drawn or heard.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
	}

	public class BoxCollider2D : Collider2D
	{
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public bool isKinematic;
		public float mass = 1;

		public void AddForce (Vector2 force)
		{
			velocity = velocity + force * (Time.deltaTime / mass);
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class MeshRenderer : Renderer
	{
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute;
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
		}

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position)
		{
			AudioSource source = new GameObject("One shot audio").AddComponent<AudioSource>();
			source.transform.position = position;
			source.clip = clip;
			source.Play();
		}
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1;
	}

	public class Animator : Behaviour
	{
		Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool (string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool (string name)
		{
			return bools.TryGetValue(name, out bool value) && value;
		}
	}

	public class TextMesh : Component
	{
		public string text;
		public Color color = Color.white;
	}

	/// <summary>
	/// A screen button; a touch hits it when it lies inside pixelInset.
	/// </summary>
	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		public bool HitTest (Vector3 screenPosition)
		{
			return pixelInset.Contains(screenPosition);
		}
	}
}
