/*
 * Runs one session through the UnityEngine classes here. It builds the menu's objects, runs
 * frames, clicks level 1 and builds that level's characters, screen buttons, camera, exit and
 * switches. It then plays the level by touch and trigger messages, clicks back to the menu and
 * prints what the scripts left behind. Every object joins the static scene list as soon as it is
 * made. Each Engine.Frame runs Awake, Main and Start once for scripts not yet started on active
 * objects, then FixedUpdate, the velocity step, Update and any coroutines that are due. The static
 * fields carry the menu's objects between BuildMenu, PrintMenu and Main.
 */
using UnityEngine;

/// <summary>
/// Plays the host for one session: the menu, level 1 played to a win, and the menu again. The engine's scenes are
/// not written, so this builds the objects each scene would hold from the real classes, wires their public fields
/// and drives them only as the engine would: frames, clicks, triggers and fingers on the screen.
/// </summary>
public static class Program
{
	/// <summary>
	/// Set only by the first BuildMenu, so after the return to the menu it still names the first
	/// music object, not the second copy.
	/// </summary>
	static music tune;
	static Level[] levels;
	static levelstar levelCount;
	static stars2 starCount;

	/// <summary>
	/// Each call makes a new GameObject, which joins the scene at once, and adds one T to it; the
	/// name given is what GameObject.Find later matches.
	/// </summary>
	static T Make<T> (string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	static SpriteRenderer Sprite (string name)
	{
		return Make<SpriteRenderer>(name);
	}

	/// <summary>
	/// Made inactive so that activeSelf shows whether a script has since switched it on;
	/// GameObject.Find also skips it while it stays inactive.
	/// </summary>
	static GameObject Hidden (string name)
	{
		GameObject hidden = new GameObject(name);
		hidden.SetActive(false);
		return hidden;
	}

	/// <summary>
	/// Each frame advances Time.time by 0.02, so Frames(50) is one second and Frames(300) is six,
	/// long enough for a coroutine that waits that long.
	/// </summary>
	static void Frames (int count)
	{
		for (int i = 0; i < count; i++)
			Engine.Frame();
	}

	/// <summary>
	/// Scene 0: the music, the buttons of levels 1 and 2, the two counters and the sound switch.
	/// </summary>
	static void BuildMenu ()
	{
		// Named "GameObject" because the count at the end of Main looks it up by that name.
		music copy = Make<music>("GameObject");
		copy.SoundSource = copy.gameObject.AddComponent<AudioSource>();
		copy.SoundClip = new AudioClip();
		// On the return to the menu the new copy is not stored here and is reached only through
		// GameObject.Find.
		if (tune == null)
			tune = copy;
		// Level 1 is built open and level 2 locked.
		levels = new[] { LevelButton(1, false), LevelButton(2, true) };
		levelCount = Make<levelstar>("levelstar");
		levelCount.levs = levelCount.gameObject.AddComponent<TextMesh>();
		starCount = Make<stars2>("stars2");
		starCount.score = starCount.gameObject.AddComponent<TextMesh>();
		levelCount.ina = starCount.ina = 1;
		levelCount.ine = starCount.ine = 31;
		StopSound sound = Make<StopSound>("sound");
		sound.StopAudio1 = true;
		sound.EnabledB = Sprite("sound on");
		sound.DisabledB = Sprite("sound off");
	}

	/// <summary>
	/// The button gets a collider to receive OnMouseDown and child objects for its states; its
	/// three stars start hidden, so PrintMenu shows a star only once a script activates it.
	/// </summary>
	static Level LevelButton (int h, bool locked)
	{
		Level level = Make<Level>("level " + h);
		level.gameObject.AddComponent<BoxCollider2D>();
		level.h = h;
		level.LockLev = locked;
		level.Active = Sprite("active").gameObject;
		level.num = Sprite("num").gameObject;
		level.Click = Make<BoxCollider2D>("click").gameObject;
		level.Lock = Sprite("lock").gameObject;
		level.NumMan = new GameObject("NumMan");
		level.Stars = new GameObject("Stars");
		level.Star1 = Hidden("Star1");
		level.Star2 = Hidden("Star2");
		level.Star3 = Hidden("Star3");
		return level;
	}

	static void PrintMenu ()
	{
		// A level counts as open when its NumMan object is active, and each active star adds one
		// asterisk.
		foreach (Level level in levels)
			System.Console.WriteLine("Level " + level.h + ": " + (level.NumMan.activeSelf ? "open" : "locked") + ", stars "
				+ (level.Star1.activeSelf ? "*" : "") + (level.Star2.activeSelf ? "*" : "") + (level.Star3.activeSelf ? "*" : ""));
		System.Console.WriteLine("Levels " + levelCount.levs.text + ", stars " + starCount.score.text);
	}

	/// <summary>
	/// Each character gets a collider for the exit's triggers and a Rigidbody2D whose velocity
	/// Engine.Frame adds to its position every frame.
	/// </summary>
	static PlayerController Character (string name, float x)
	{
		PlayerController player = Make<PlayerController>(name);
		player.gameObject.AddComponent<BoxCollider2D>();
		player.gameObject.AddComponent<Rigidbody2D>();
		player.transform.position = new Vector3(x, 0, 0);
		player.groundCheck = player.transform;
		player.groundRadius = 0.5f;
		player.whatIsGround = 1 << 8;
		player.maxSpeed = 5;
		player.JumpSpeed = 10;
		// The ground sits 0.3 below the character on layer 8, the only layer whatIsGround selects,
		// so OverlapCircle with radius 0.5 finds it (0.09 ≤ 0.25) and ignores the character's own
		// collider on layer 0. The ground is not parented, so it stays behind: once the character
		// is more than 0.4 away in x (0.16 + 0.09 > 0.25), isGrounded turns false.
		BoxCollider2D ground = Make<BoxCollider2D>("ground");
		ground.gameObject.layer = 8;
		ground.transform.position = new Vector3(x, -0.3f, 0);
		return player;
	}

	/// <summary>
	/// The buttons are 100 by 100 and sit side by side: left covers x 0 to 100, right 100 to 200
	/// and jump 200 to 300, with the upper edge excluded by Rect.Contains, so one touch lies on one
	/// button only.
	/// </summary>
	static GUITexture ScreenButton (string name, float x)
	{
		GUITexture button = Make<GUITexture>(name);
		button.pixelInset = new Rect(x, 0, 100, 100);
		return button;
	}

	public static void Main ()
	{
		BuildMenu();
		Frames(3);
		System.Console.WriteLine("Menu");
		PrintMenu();

		// The level button's scripts get the click as the engine would deliver it. If one of them
		// calls Application.LoadLevel, every object not kept by DontDestroyOnLoad leaves the
		// scene, so the level's objects are built only after the click.
		levels[0].gameObject.SendMessage("OnMouseDown");
		System.Console.WriteLine("Loaded level " + Application.loadedLevel);
		PlayerController[] players = { Character("player1", 0), Character("player2", -2), Character("player3", -4) };
		GUITexture left = ScreenButton("left", 0);
		GUITexture right = ScreenButton("right", 100);
		GUITexture jump = ScreenButton("jump", 200);
		// Its pixelInset stays the zero Rect, which contains no point, so any control swapped to
		// it answers no touch.
		GUITexture fake = Make<GUITexture>("Fake");

		CameraFollow follow = Make<CameraFollow>("camera");
		follow.Player1 = players[0].transform;
		follow.Player2 = players[1].transform;
		// The camera starts on character 3.
		follow.Player3 = follow.player = players[2].transform;
		follow.minXAndY = new Vector2(-50, -10);
		follow.maxXAndY = new Vector2(50, 10);
		AudioSource cameraMusic = follow.gameObject.AddComponent<AudioSource>();

		MissionManager exit = Make<MissionManager>("exit");
		exit.gameObject.AddComponent<AudioSource>();
		exit.Win = new[] { new AudioClip() };
		exit.cam = cameraMusic;
		exit.tan = new GameObject("tan").transform;
		exit.Fake = fake;
		exit.Buttons = new GameObject("Buttons");
		exit.Joys = new GameObject("Joys");
		exit.End = Sprite("End").gameObject;
		exit.OK1 = Sprite("OK1");
		exit.OK2 = Sprite("OK2");
		exit.OK3 = Sprite("OK3");
		exit.time = Make<TextMesh>("time");
		exit.time2 = Make<TextMesh>("time2");
		exit.timer2 = 60;
		exit.player1 = players[0].gameObject;
		exit.player2 = players[1].gameObject;
		exit.player3 = players[2].gameObject;
		exit.Player1 = players[0].GetComponent<BoxCollider2D>();
		exit.Player2 = players[1].GetComponent<BoxCollider2D>();
		exit.Player3 = players[2].GetComponent<BoxCollider2D>();
		MissionPrefs prefs = exit.gameObject.AddComponent<MissionPrefs>();
		prefs.nlevel = 2;
		prefs.Level = 1;
		prefs.object1 = Hidden("star 1");
		prefs.object2 = Hidden("star 2");
		prefs.object3 = Hidden("star 3");

		Menu endMenu = Make<Menu>("end menu");
		endMenu.MenuManager = exit.gameObject;
		endMenu.speed = 1;
		endMenu.minXAndY = new Vector2(0, 1);
		endMenu.maxXAndY = new Vector2(0, 10);
		endMenu.transform.position = new Vector3(0, 10, 0);

		Restart back = Make<Restart>("menu button");
		back.Back = true;
		back.level = 0;
		back.EnabledB = Sprite("menu on");
		back.DisabledB = Sprite("menu off");

		// All three switches get the same button and indicator objects, so whatever one switch
		// shows or hides, the others see too.
		GameObject[] e = { Sprite("E1").gameObject, Sprite("E2").gameObject, Sprite("E3").gameObject };
		GameObject[] d = { Sprite("D1").gameObject, Sprite("D2").gameObject, Sprite("D3").gameObject };
		GameObject[] indicators = { Sprite("isP1").gameObject, Sprite("isP2").gameObject, Sprite("isP3").gameObject };
		PlayerChanger[] switches = new PlayerChanger[3];
		for (int i = 0; i < 3; i++) {
			PlayerChanger change = switches[i] = Make<PlayerChanger>("switch " + (i + 1));
			change.gameObject.AddComponent<AudioSource>();
			change.Playeraudio = new[] { new AudioClip() };
			change.player1 = players[0].gameObject;
			change.player2 = players[1].gameObject;
			change.player3 = players[2].gameObject;
			change.EButton1 = e[0];
			change.EButton2 = e[1];
			change.EButton3 = e[2];
			change.DButton1 = d[0];
			change.DButton2 = d[1];
			change.DButton3 = d[2];
			change.isP1 = indicators[0];
			change.isP2 = indicators[1];
			change.isP3 = indicators[2];
			change.Fake2 = fake;
			change.Jump = jump;
			change.left = left;
			change.right = right;
			change.camera1 = follow.gameObject;
			change.Manager = exit;
			change.isPlayer1 = i == 0;
			change.isPlayer2 = i == 1;
			change.isPlayer3 = i == 2;
		}
		// This one frame runs Awake, Main and Start of all these scripts before any FixedUpdate or
		// Update reads their fields.
		Frames(1);

		// Switch 1 is clicked before any touch, so character 1 holds the controls when the touch
		// arrives.
		switches[0].gameObject.SendMessage("OnMouseDown");
		// The point (150, 50) lies in the right button only. PlayerController sets its buttons in
		// Update and applies them in the next FixedUpdate, so the first touched frame does not
		// move and the first frame after the release still does. At maxSpeed 5, each moving frame
		// adds 5 × 0.02 = 0.1 to x.
		Input.touches = new[] { new Touch { position = new Vector2(150, 50) } };
		Frames(50);
		// This must be an empty array rather than null, because PlayerController.Update loops over
		// Input.touches every frame.
		Input.touches = new Touch[0];
		foreach (PlayerController player in players)
			exit.gameObject.SendMessage("OnTriggerEnter2D", player.GetComponent<BoxCollider2D>());
		Frames(300);
		System.Console.WriteLine("Character 1 at x " + players[0].transform.position.x.ToString("0.0") + ", camera at x "
			+ follow.transform.position.x.ToString("0.0"));
		System.Console.WriteLine(exit.time.text + " | " + exit.time2.text);
		System.Console.WriteLine("Mission ended: " + exit.end + ", End shown: " + exit.End.GetComponent<SpriteRenderer>().enabled
			+ ", controls gone: " + (!exit.Buttons && !exit.Joys));
		// GetInt gives 0 for a key that was never set.
		System.Console.WriteLine("Saved Level " + PlayerPrefs.GetInt("Level") + ", LevelStar1 " + PlayerPrefs.GetInt("LevelStar1"));

		back.gameObject.SendMessage("OnMouseDown");
		// Scene 0 is built again as the engine would rebuild it; objects kept by DontDestroyOnLoad
		// stay alongside the new ones.
		BuildMenu();
		Frames(3);
		System.Console.WriteLine("Back in scene " + Application.loadedLevel);
		PrintMenu();
		// GameObject.Find returns only the first active object of that name, so each name counts
		// at most once, however many copies exist.
		int copies = (GameObject.Find("GameObject") ? 1 : 0) + (GameObject.Find("OldGameMusic") ? 1 : 0);
		System.Console.WriteLine("Music objects: " + copies + ", playing: " + (tune.SoundSource.enabled && tune.SoundSource.isPlaying));
	}
}
