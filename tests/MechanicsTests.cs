/*
 * Checks the level props, most of which react to trigger messages: balloon, boat, swamp, bounce
 * pad, buttons, platform, stone, trap, tree, water, wind, ice, snowman, teleport and follower.
 * Each test builds the prop and its partners, sends Enter, Stay or Exit messages directly and
 * reads the fields back. Frames are run only where a prop acts in Update, FixedUpdate or a
 * coroutine. Velocities come from the Rigidbody2D here, whose AddForce adds force × 0.02 / mass to
 * the velocity.
 */
using UnityEngine;
using Xunit;

public class MechanicsTests : Scene
{
	/// <summary>
	/// The collider and a Rigidbody2D share one fresh object, so a test can pass the collider as
	/// the trigger partner and read the velocity it received.
	/// </summary>
	static BoxCollider2D Body ()
	{
		var body = Make<BoxCollider2D>("body");
		body.gameObject.AddComponent<Rigidbody2D>();
		return body;
	}

	/// <summary>
	/// For example, "Stay" becomes "OnTriggerStay2D". The message reaches every script on the
	/// target's object, and other is passed only to a method that takes a parameter, so null is
	/// allowed.
	/// </summary>
	static void Send (Component target, string message, Collider2D other)
	{
		target.gameObject.SendMessage("OnTrigger" + message + "2D", other);
	}

	[Fact]
	public void BalloonLiftsItsBody ()
	{
		var balloon = Make<Ballon>();
		balloon.GO = Body();
		balloon.force = 10;
		Frames();
		// The value 0.2 is what one AddForce call of 10 gives: 10 × 0.02 / mass 1.
		Assert.Equal(0.2f, balloon.GO.rigidbody2D.velocity.y, 3);
	}

	[Fact]
	public void BoatSailsWithAllThreeAboardAndGoesBackAtTheMark ()
	{
		var boat = Make<Boat>();
		boat.anim = Make<Animator>();
		boat.player1 = Body();
		boat.player2 = Body();
		boat.player3 = Body();
		Send(boat, "Enter", boat.player1);
		// Player 1 enters twice, yet the boat does not start until player 3 arrives, so a repeated
		// entry does not stand in for a third character.
		Send(boat, "Enter", boat.player1);
		Send(boat, "Enter", boat.player2);
		Frames();
		Assert.False(boat.anim.GetBool("Start"));
		Send(boat, "Enter", boat.player3);
		Frames();
		Assert.True(boat.anim.GetBool("Start"));
		var mark = Make<ObjectBoat>();
		mark.Boat1 = Body();
		mark.its = boat.gameObject;
		Send(mark, "Enter", mark.Boat1);
		Frames();
		Assert.True(boat.anim.GetBool("Back"));
	}

	[Fact]
	public void SwampSlowsTheCharacterWhileInside ()
	{
		var swamp = Make<Boloto>();
		swamp.player = Body();
		swamp.Controller = Player();
		swamp.power = 2;
		swamp.powerJ = 4;
		Send(swamp, "Enter", swamp.player);
		Assert.Equal(3, swamp.Controller.maxSpeed);
		Assert.Equal(6, swamp.Controller.JumpSpeed);
		Send(swamp, "Exit", swamp.player);
		Assert.Equal(5, swamp.Controller.maxSpeed);
		Assert.Equal(10, swamp.Controller.JumpSpeed);
	}

	[Fact]
	public void BounceReversesAndScalesTheFall ()
	{
		var bounce = Make<Bounce>();
		bounce.@object = Body();
		bounce.@object.rigidbody2D.velocity = new Vector2(1, -5);
		bounce.bounciness = 0.8f;
		bounce.Anim = Make<Animator>();
		Send(bounce, "Enter", bounce.@object);
		// The fall of -5 is reversed and scaled by 0.8 to 4, and x keeps its 1.
		Assert.Equal(new Vector2(1, 4), bounce.@object.rigidbody2D.velocity);
		// "One shot audio" is the object that AudioSource.PlayClipAtPoint creates, so finding it
		// shows a clip was played.
		Assert.True(bounce.Anim.GetBool("Start") && GameObject.Find("One shot audio"));
		Send(bounce, "Exit", bounce.@object);
		Assert.False(bounce.Anim.GetBool("Start"));
	}

	[Fact]
	public void PressureButtonHoldsWhileSomethingRestsOnIt ()
	{
		var button = Make<Button>();
		button.Enabled = Make<SpriteRenderer>();
		button.Disabled = Make<SpriteRenderer>();
		button.anim = Make<Animator>();
		Send(button, "Stay", Body());
		Assert.True(button.Enabled.enabled && button.anim.GetBool("Start"));
		Assert.False(button.Disabled.enabled || button.anim.GetBool("Start1"));
		// Exit gets null as its collider, which the button accepts.
		Send(button, "Exit", null);
		Assert.False(button.Enabled.enabled || button.anim.GetBool("Start"));
		Assert.True(button.Disabled.enabled && button.anim.GetBool("Start1"));
	}

	[Fact]
	public void TimedButtonIsReleasedAfterItsSeconds ()
	{
		var button = Make<button_1>();
		button.Enabled = Make<SpriteRenderer>();
		button.Disabled = Make<SpriteRenderer>();
		button.anim = Make<Animator>();
		button.sec = 1;
		Send(button, "Stay", null);
		Send(button, "Exit", null);
		Assert.True(button.Disabled.enabled && button.anim.GetBool("Start"));
		// After 45 frames, Time.time has advanced 0.9 s, under the one second of sec; after 55
		// frames it is 1.1 s, and the release has come.
		Frames(45);
		Assert.True(button.anim.GetBool("Start"));
		Frames(10);
		Assert.True(button.anim.GetBool("Start1"));
		Assert.False(button.anim.GetBool("Start"));
	}

	[Fact]
	public void GameButtonPressesOnceAndFreesTheWayBack ()
	{
		var button = Make<GameButton>();
		var sound = button.gameObject.AddComponent<AudioSource>();
		button.Enabled = Make<SpriteRenderer>();
		button.Disabled = Make<SpriteRenderer>();
		button.anim = Make<Animator>();
		button.ButCollider = Make<BoxCollider2D>();
		button.backD = Make<BoxCollider2D>();
		button.backD.enabled = false;
		Send(button, "Enter", null);
		Assert.True(button.Enabled.enabled && button.anim.GetBool("Start") && sound.isPlaying && button.backD.enabled);
		Assert.False(button.Disabled.enabled || button.ButCollider.enabled);
	}

	[Fact]
	public void OneShotButtonTurnsItsColliderOff ()
	{
		var button = Make<butcoll>();
		button.Enabled = Make<SpriteRenderer>();
		button.Disabled = Make<SpriteRenderer>();
		button.coll = Make<BoxCollider2D>();
		Send(button, "Enter", null);
		Assert.True(button.Enabled.enabled);
		Assert.False(button.Disabled.enabled || button.coll.enabled);
	}

	[Fact]
	public void PlatformCarriesWhatStandsOnIt ()
	{
		var platform = Make<LMD>();
		var rider = Body();
		Send(platform, "Enter", rider);
		// Setting a Transform's position moves its children by the same offset, so the rider,
		// parented while it stands on the platform, moves from 0 to 2. After Exit the platform
		// moves alone.
		platform.transform.position = new Vector3(0, 2, 0);
		Assert.Equal(2, rider.transform.position.y);
		Send(platform, "Exit", rider);
		platform.transform.position = new Vector3(0, 5, 0);
		Assert.Equal(2, rider.transform.position.y);
	}

	[Fact]
	public void StoneFallsWhenTouched ()
	{
		var stone = Make<Stone>();
		stone.Enabled = Make<SpriteRenderer>();
		stone.Disabled = Make<SpriteRenderer>();
		stone.r = Body().rigidbody2D;
		stone.r.isKinematic = true;
		Send(stone, "Enter", null);
		Assert.True(stone.Enabled.enabled);
		Assert.False(stone.Disabled.enabled || stone.r.isKinematic);
	}

	[Fact]
	public void TrapClosesAndStopTrapDisarmsIt ()
	{
		var trap = Make<Trap>("trap");
		// The first four traps share one collider, so checking trap1 covers all four.
		trap.trap1 = trap.trap2 = trap.trap3 = trap.trap4 = Make<BoxCollider2D>();
		trap.trap5 = Make<BoxCollider2D>();
		Send(trap, "Enter", null);
		Assert.False(trap.trap1.enabled || trap.trap5.enabled);
		var stop = trap.gameObject.AddComponent<StopTrap>();
		stop.trap = trap.gameObject;
		stop.trap1 = Hidden();
		Send(stop, "Enter", null);
		Assert.True(stop.trap1.activeSelf && stop.enabled);
		// The trap's object is inactive and the Trap component is gone: Destroy removes it from
		// the object's component list, so GetComponent finds nothing.
		Assert.False(trap.gameObject.activeSelf || trap.GetComponent<Trap>());
	}

	[Fact]
	public void TreeFallsOnceAndOpensItsCollider ()
	{
		var tree = Make<TreeCrash>();
		tree.player = Body();
		tree.anim = Make<Animator>();
		tree.coll = Make<BoxCollider2D>();
		tree.coll.enabled = false;
		Send(tree, "Enter", tree.player);
		Assert.True(tree.anim.GetBool("Start") && tree.coll.enabled && GameObject.Find("One shot audio"));
		tree.coll.enabled = false;
		Send(tree, "Enter", tree.player);
		// The second Enter leaves the collider off, so the tree falls only once.
		Assert.False(tree.coll.enabled);
	}

	[Fact]
	public void WaterLiftsOnlyItsObject ()
	{
		var water = Make<WaterPhysic>();
		water.@object = Body();
		water.power = 50;
		var other = Body();
		Send(water, "Stay", water.@object);
		Send(water, "Stay", other);
		// One Stay with power 50 gives 50 × 0.02 / 1 = 1, and a body other than the water's object
		// gets nothing.
		Assert.Equal(1, water.@object.rigidbody2D.velocity.y, 3);
		Assert.Equal(0, other.rigidbody2D.velocity.y);
	}

	[Fact]
	public void WindPushesAlongTheObjectsRightWhileInside ()
	{
		var wind = Make<gravity>();
		wind.objectcoll = Body();
		wind.@object = wind.objectcoll.gameObject;
		// At z 90 degrees, Transform.right is (cos 90°, sin 90°) = (0, 1), so the wind pushes
		// straight up.
		wind.@object.transform.localRotation = Quaternion.Euler(0, 0, 90);
		wind.power = 50;
		Send(wind, "Enter", wind.objectcoll);
		Frames();
		Send(wind, "Exit", wind.objectcoll);
		Frames();
		// Only the frame inside the wind pushes: 50 × 0.02 = 1 in y, and x keeps only the rounding
		// of cos 90°.
		Assert.Equal(1, wind.@object.rigidbody2D.velocity.y, 3);
		Assert.Equal(0, wind.@object.rigidbody2D.velocity.x, 3);
	}

	[Fact]
	public void IceBreaksByHitsAndIsGoneBelowOne ()
	{
		var ice = Make<ldina>();
		ice.GO = ice.gameObject.AddComponent<SpriteRenderer>().gameObject;
		ice.ice1 = new Sprite();
		ice.ice2 = new Sprite();
		ice.ice3 = new Sprite();
		ice.player1 = Body().gameObject;
		ice.player2 = Body().gameObject;
		ice.player3 = Body().gameObject;
		var pd = ice.player2.AddComponent<PD>();
		// PD is disabled, so Engine.Frame runs none of its methods and WD stays whatever the test
		// sets.
		pd.enabled = false;
		foreach (var sprite in new[] { ice.ice1, ice.ice2, ice.ice3 }) {
			Send(ice, "Enter", ice.player2.GetComponent<BoxCollider2D>());
			Frames();
			// Each of the first three hits shows the next ice sprite in turn.
			Assert.Same(sprite, ice.GetComponent<SpriteRenderer>().sprite);
		}
		pd.WD = true;
		Send(ice, "Enter", ice.player2.GetComponent<BoxCollider2D>());
		Frames();
		// A destroyed object tests as false, so this checks that the fourth hit, with WD set,
		// destroyed the ice.
		Assert.False(ice.gameObject);
	}

	[Fact]
	public void SnowmanSwapsForItsPieces ()
	{
		var snow = Make<snowman>();
		snow.player = Body();
		snow.v = new GameObject("v");
		snow.waluni = Hidden();
		Send(snow, "Enter", snow.player);
		Assert.False(snow.v.activeSelf);
		Assert.True(snow.waluni.activeSelf);
	}

	[Fact]
	public void TeleportMovesWhatEnters ()
	{
		var gate = Make<teleport>();
		gate.aa = new GameObject("aa").transform;
		gate.aa.position = new Vector3(7, 3, 0);
		var body = Body();
		Send(gate, "Enter", body);
		Assert.Equal(gate.aa.position, body.transform.position);
	}

	[Fact]
	public void FollowerCopiesItsTargetsPositionAndFacing ()
	{
		var follow = Make<FollowTransform>();
		follow.targetTransform = new GameObject("target").transform;
		follow.targetTransform.position = new Vector3(3, 4, 0);
		follow.targetTransform.localRotation = Quaternion.Euler(0, 90, 0);
		follow.faceForward = true;
		Frames();
		Assert.Equal(follow.targetTransform.position, follow.transform.position);
		// The target's forward at y 90 is (1, 0, cos 90°), and Atan2(1, cos 90°) gives back 90
		// degrees.
		Assert.Equal(90, follow.transform.localRotation.eulerAngles.y, 3);
	}
}
