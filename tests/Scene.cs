using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene, empty PlayerPrefs and no touches, and builds what a scene would hold.
public abstract class Scene
{
	protected Scene ()
	{
		Application.LoadLevel(0);
		foreach (string name in new[] { "GameObject", "OldGameMusic", "kept" })
			while (GameObject.Find(name))
				GameObject.Destroy(GameObject.Find(name));
		PlayerPrefs.DeleteAll();
		Input.touches = new Touch[0];
		AudioListener.volume = 1;
	}

	protected static T Make<T> (string name = "object") where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	protected static GameObject Hidden ()
	{
		var hidden = new GameObject("hidden");
		hidden.SetActive(false);
		return hidden;
	}

	protected static void Frames (int count = 1)
	{
		for (int i = 0; i < count; i++)
			Engine.Frame();
	}

	protected static void Touch (params float[] xs)
	{
		Input.touches = System.Array.ConvertAll(xs, x => new Touch { position = new Vector2(x, 5) });
	}

	// A screen button at x, 10 wide: a touch at x + 5 hits it.
	protected static GUITexture Button (float x)
	{
		GUITexture button = Make<GUITexture>("button");
		button.pixelInset = new Rect(x, 0, 10, 10);
		return button;
	}

	// A character at x on a ground of layer 8, with its left, right and jump buttons at 0, 20 and 40.
	protected static PlayerController Player (float x = 0)
	{
		PlayerController player = Make<PlayerController>("player");
		player.gameObject.AddComponent<BoxCollider2D>();
		player.gameObject.AddComponent<Rigidbody2D>();
		player.guiLeft = Button(0);
		player.guiRight = Button(20);
		player.jumpButton = Button(40);
		player.groundCheck = player.transform;
		player.groundRadius = 0.5f;
		player.whatIsGround = 1 << 8;
		player.maxSpeed = 5;
		player.JumpSpeed = 10;
		player.transform.position = new Vector3(x, 0, 0);
		BoxCollider2D ground = Make<BoxCollider2D>("ground");
		ground.gameObject.layer = 8;
		ground.transform.position = new Vector3(x, -0.3f, 0);
		return player;
	}
}
