/*
 * Checks the character scripts against the UnityEngine classes here. The tests cover touch
 * movement and jumping, the push animation, parts that react to triggers, the switch that hands
 * the screen buttons to one character, and the camera that follows the active one. Each test
 * builds its objects with the helpers of Scene, sets touches or sends trigger messages, runs
 * frames and then reads fields back. Engine.Frame runs FixedUpdate before Update, so a touch
 * reaches a character's velocity one frame after it is set.
 */
using UnityEngine;
using Xunit;

public class CharacterTests : Scene
{
	[Fact]
	public void TouchesOnItsButtonsMoveTheCharacter ()
	{
		PlayerController player = Player();
		TheScale scale = player.gameObject.AddComponent<TheScale>();
		scale.player = player;
		PD pd = player.gameObject.AddComponent<PD>();
		pd.player = player;
		Frames();
		Assert.True(pd.Grounded);
		Touch(5);
		Frames(50);
		// At a speed of 5, the 49 moving frames of 0.02 s give -4.9, because the first touched
		// frame does not move; that is past the -4 bound.
		Assert.True(player.transform.position.x < -4);
		Assert.Equal(-1, scale.transform.localScale.x);
		Assert.False(pd.Grounded);
	}

	[Fact]
	public void FakeButtonsOrNoSpeedFreezeAndNoJumpInTheAir ()
	{
		var frozen = Player();
		// A GUITexture with the zero Rect contains no point, so neither right nor jump can be hit,
		// and maxSpeed 0 keeps even the left button's move at zero.
		frozen.guiRight = frozen.jumpButton = Make<GUITexture>("Fake");
		frozen.maxSpeed = 0;
		var flying = Player(100);
		// With radius 0, OverlapCircle matches only a collider at exactly the ground check's
		// point, so this character is never grounded and its jump is refused.
		flying.groundRadius = 0;
		var jumper = Player(200);
		Touch(5, 25, 45);
		Frames(10);
		Assert.Equal(0, frozen.transform.position.x);
		Assert.Equal(0, frozen.rigidbody2D.velocity.y);
		Assert.Equal(0, flying.rigidbody2D.velocity.y);
		// No gravity acts on a Rigidbody2D here, so the jump velocity stays at JumpSpeed 10
		// through all ten frames.
		Assert.Equal(10, jumper.rigidbody2D.velocity.y);
	}

	[Fact]
	public void PushAnimationPlaysWhilePushingAgainstItsLayer ()
	{
		var player = Player();
		var push = Make<tolchok>();
		push.Player = player.gameObject;
		push.ab = player.transform;
		push.tolcat = 1 << 8;
		push.anim = Make<Animator>();
		Touch(5);
		Frames(2);
		Assert.True(push.anim.GetBool("Speed1"));
		Frames(50);
		Assert.False(push.anim.GetBool("Speed1") || push.anim.GetBool("Speed2"));
	}

	[Fact]
	public void PartsOfACharacterFollowWhatTouchesIt ()
	{
		var player = Player();
		var tony = player.gameObject.AddComponent<Tony>();
		tony.George = Make<BoxCollider2D>("George");
		tony.anim = Make<Animator>();
		var pd = player.gameObject.AddComponent<PD>();
		pd.player = player;
		pd.@object = tony.George;
		pd.object2 = Make<BoxCollider2D>();
		var idle = player.gameObject.AddComponent<idle>();
		idle.anim = tony.anim;
		idle.da = true;
		Touch(5);
		player.gameObject.SendMessage("OnTriggerEnter2D", tony.George);
		Frames(10);
		Assert.Equal(0, player.transform.position.x);
		Assert.True(tony.anim.GetBool("Ground2") && tony.anim.GetBool("Start") && pd.WD);
		Assert.False(pd.TD);
		// Leaving George and entering object2 swaps the flag PD holds: WD while George touches, TD
		// while object2 does.
		player.gameObject.SendMessage("OnTriggerExit2D", tony.George);
		player.gameObject.SendMessage("OnTriggerEnter2D", pd.object2);
		Frames(10);
		Assert.True(player.transform.position.x < 0);
		Assert.True(tony.anim.GetBool("Ground") && pd.TD);
		Assert.False(pd.WD);
	}

	[Fact]
	public void SwitchButtonHandsTheControlsToItsCharacter ()
	{
		var players = new[] { Player(), Player(100), Player(200) };
		var change = Make<PlayerChanger>("switch");
		var voice = change.gameObject.AddComponent<AudioSource>();
		change.Playeraudio = new[] { new AudioClip() };
		change.player1 = players[0].gameObject;
		change.player2 = players[1].gameObject;
		change.player3 = players[2].gameObject;
		change.left = Button(0);
		change.right = Button(20);
		change.Jump = Button(40);
		change.Fake2 = Make<GUITexture>("Fake");
		var sprites = new SpriteRenderer[9];
		for (int i = 0; i < 9; i++)
			sprites[i] = Make<SpriteRenderer>();
		change.EButton1 = sprites[0].gameObject;
		change.EButton2 = sprites[1].gameObject;
		change.EButton3 = sprites[2].gameObject;
		change.DButton1 = sprites[3].gameObject;
		change.DButton2 = sprites[4].gameObject;
		change.DButton3 = sprites[5].gameObject;
		change.isP1 = sprites[6].gameObject;
		change.isP2 = sprites[7].gameObject;
		change.isP3 = sprites[8].gameObject;
		change.camera1 = Make<CameraFollow>("camera").gameObject;
		// The camera and the manager are disabled, so Engine.Frame runs none of their methods;
		// only the fields the switch writes are read back.
		change.camera1.GetComponent<CameraFollow>().enabled = false;
		change.Manager = Make<MissionManager>("exit");
		change.Manager.enabled = false;
		change.isPlayer1 = true;
		Frames();
		// After the first frame alone, with isPlayer1 set, the left button is still with character
		// 3; only the click moves it to character 1.
		Assert.Same(change.left, players[2].guiLeft);
		change.gameObject.SendMessage("OnMouseDown");
		Frames();
		Assert.Same(change.Jump, players[0].jumpButton);
		Assert.Same(change.left, players[0].guiLeft);
		Assert.Same(change.right, players[0].guiRight);
		Assert.Same(change.Fake2, players[2].guiLeft);
		Assert.Equal(1, change.camera1.GetComponent<CameraFollow>().numofp);
		Assert.Equal(1, change.Manager.many1);
		// Sprites 0 to 2 are E buttons 1 to 3, sprites 3 to 5 the D buttons and sprites 6 to 8 the
		// indicators: character 1 shows its E button and the other two show their D buttons.
		Assert.True(sprites[0].enabled && sprites[4].enabled && sprites[5].enabled);
		Assert.False(sprites[1].enabled || sprites[2].enabled || sprites[3].enabled);
		Assert.True(change.isP1.activeSelf && voice.isPlaying);
		Assert.False(change.isP3.activeSelf);
	}

	[Fact]
	public void CameraFollowsTheActiveCharacterOutsideItsMarginsWithinItsLimits ()
	{
		var follow = Make<CameraFollow>("camera");
		follow.player = follow.Player1 = new GameObject("player1").transform;
		follow.Player2 = new GameObject("player2").transform;
		follow.maxXAndY = new Vector2(20, 20);
		follow.minXAndY = new Vector2(-20, -20);
		follow.Player1.position = new Vector3(0.9f, -0.9f, 0);
		follow.Player2.position = new Vector3(10, -30, 0);
		Frames();
		// Character 1 is 0.9 from the camera on each axis, and the camera has not moved from 0.
		Assert.Equal(0, follow.transform.position.x);
		follow.numofp = 2;
		Frames(2);
		// Both axes have covered the same share, 0.16, of the way toward (10, -30): 10 × 0.16 =
		// 1.6 and -30 × 0.16 = -4.8. So y heads for the target's -30 until the -20 limit holds it.
		Assert.Equal(1.6f, follow.transform.position.x, 3);
		Assert.Equal(-4.8f, follow.transform.position.y, 3);
		Frames(200);
		Assert.InRange(follow.transform.position.x, 9, 9.2f);
		// y rests on minXAndY.y, while x settles just short of the target's 10.
		Assert.Equal(-20, follow.transform.position.y);
	}
}
