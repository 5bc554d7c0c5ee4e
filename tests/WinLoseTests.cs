/*
 * Tests the end of a level: a MissionManager exit whose win needs all three characters inside it,
 * its timers, and the star result it saves to PlayerPrefs. It also tests a collectable item that
 * reports to the exit and a Lost hazard. Exit builds three characters 100 apart, each on its own
 * ground from Player, and wires every object the manager and its MissionPrefs touch. Enter sends a
 * trigger entry for each of the three colliders, and the tests then advance frames to reach the
 * timed steps of the ending.
 */
using UnityEngine;
using Xunit;

public class WinLoseTests : Scene
{
	/// <summary>
	/// MissionPrefs is set for level 1 with nlevel 2, and its three star objects start hidden so
	/// the tests can count the ones shown.
	/// </summary>
	static MissionManager Exit ()
	{
		var players = new[] { Player(), Player(100), Player(200) };
		var exit = Make<MissionManager>("exit");
		exit.gameObject.AddComponent<AudioSource>();
		exit.Win = new[] { new AudioClip() };
		exit.cam = Make<AudioSource>("camera");
		exit.tan = new GameObject("tan").transform;
		exit.Fake = Make<GUITexture>("Fake");
		exit.Buttons = new GameObject("Buttons");
		exit.Joys = new GameObject("Joys");
		exit.End = Make<SpriteRenderer>("End").gameObject;
		exit.OK1 = Make<SpriteRenderer>();
		exit.OK2 = Make<SpriteRenderer>();
		exit.OK3 = Make<SpriteRenderer>();
		exit.time = Make<TextMesh>();
		exit.time2 = Make<TextMesh>();
		exit.player1 = players[0].gameObject;
		exit.player2 = players[1].gameObject;
		exit.player3 = players[2].gameObject;
		exit.Player1 = players[0].GetComponent<BoxCollider2D>();
		exit.Player2 = players[1].GetComponent<BoxCollider2D>();
		exit.Player3 = players[2].GetComponent<BoxCollider2D>();
		var prefs = exit.gameObject.AddComponent<MissionPrefs>();
		prefs.nlevel = 2;
		prefs.Level = 1;
		prefs.object1 = Hidden();
		prefs.object2 = Hidden();
		prefs.object3 = Hidden();
		return exit;
	}

	static void Enter (MissionManager exit)
	{
		exit.gameObject.SendMessage("OnTriggerEnter2D", exit.Player1);
		exit.gameObject.SendMessage("OnTriggerEnter2D", exit.Player2);
		exit.gameObject.SendMessage("OnTriggerEnter2D", exit.Player3);
	}

	[Fact]
	public void AllThreeInsideTheExitWinAndSaveTheStars ()
	{
		var exit = Exit();
		exit.timer2 = 60;
		var menu = Make<Menu>("menu");
		menu.MenuManager = exit.gameObject;
		menu.speed = 1;
		menu.minXAndY = new Vector2(0, -10);
		menu.maxXAndY = new Vector2(0, 10);
		menu.transform.position = new Vector3(0, 10, 0);
		Frames();
		// One character alone in the exit does not start the win sound; only after all three enter
		// does it play, mute the camera, and stop the characters through speed 0 and a Fake right
		// button.
		exit.gameObject.SendMessage("OnTriggerEnter2D", exit.Player2);
		Assert.False(exit.audio.isPlaying);
		Enter(exit);
		Assert.True(exit.audio.isPlaying && exit.cam.mute && exit.Buttons);
		Assert.Same(exit.Fake, exit.player2.GetComponent<PlayerController>().guiRight);
		Assert.Equal(0, exit.player3.GetComponent<PlayerController>().maxSpeed);
		// After 6 frames the buttons and joysticks are destroyed and the end sprite shows; the
		// first star shows within 160 more frames and the second within 250 more, while the time
		// text stays frozen and the menu slides down to about y 1.
		Frames(6);
		Assert.False(exit.Buttons || exit.Joys);
		Assert.True(exit.end && exit.End.GetComponent<SpriteRenderer>().enabled);
		var shown = exit.time.text;
		var prefs = exit.GetComponent<MissionPrefs>();
		Frames(160);
		Assert.True(prefs.object1.activeSelf);
		Assert.False(prefs.object2.activeSelf);
		Frames(250);
		Assert.Equal(shown, exit.time.text);
		Assert.InRange(menu.transform.position.y, 1, 1.1f);
		Assert.True(prefs.object2.activeSelf);
		Assert.False(prefs.object3.activeSelf);
		// The saved level becomes nlevel 2, and level 1 records 2 stars.
		Assert.Equal(2, PlayerPrefs.GetInt("Level"));
		Assert.Equal(2, PlayerPrefs.GetInt("LevelStar1"));
	}

	[Fact]
	public void LateFinishLosesAStarCollectedObjectAddsOneAndRecordsOnlyRise ()
	{
		// The saved level 5 and 3 stars are higher than this run gives, so neither drops: the
		// level stays 5 and level 1 keeps 3 stars even though MaxStar is 2.
		PlayerPrefs.SetInt("Level", 5);
		PlayerPrefs.SetInt("LevelStar1", 3);
		var exit = Exit();
		exit.timer2 = -5;
		var item = Make<Object>("item");
		item.gameObject.AddComponent<SpriteRenderer>();
		item.gameObject.AddComponent<BoxCollider2D>();
		item.gameObject.AddComponent<AudioSource>().enabled = false;
		item.it = item.gameObject;
		item.Manager = exit.gameObject;
		item.Player2 = exit.Player2;
		// The item hides its sprite and collider and turns on its sound when the second character
		// touches it.
		item.gameObject.SendMessage("OnTriggerEnter2D", exit.Player2);
		Assert.False(item.GetComponent<SpriteRenderer>().enabled || item.GetComponent<BoxCollider2D>().enabled);
		Assert.True(item.GetComponent<AudioSource>().enabled);
		Enter(exit);
		Frames(10);
		Assert.Equal(2, exit.GetComponent<MissionPrefs>().MaxStar);
		Assert.Equal(5, PlayerPrefs.GetInt("Level"));
		Assert.Equal(3, PlayerPrefs.GetInt("LevelStar1"));
	}

	[Fact]
	public void TimersShowMinutesAndSecondsAndTheLateCountdownRedWithAMinus ()
	{
		var exit = Exit();
		// A timer of 125.7 s shows as 2:05 with the fraction dropped; -0.5 shows 0:00 in white,
		// and -75 shows -1:15 (75 = 60 + 15) in red.
		exit.timer = 125.7f;
		exit.timer2 = -0.5f;
		Frames();
		Assert.Equal("Time  2:05", exit.time.text);
		Assert.Equal("Time  0:00", exit.time2.text);
		Assert.Equal(Color.white, exit.time2.color);
		exit.timer2 = -75;
		Frames();
		Assert.Equal("Time  -1:15", exit.time2.text);
		Assert.Equal(Color.red, exit.time2.color);
	}

	[Fact]
	public void ACharacterInTheHazardLoses ()
	{
		var exit = Exit();
		var lost = Make<Lost>("hazard");
		lost.player1 = exit.player1;
		lost.player2 = exit.player2;
		lost.player3 = exit.player3;
		lost.Player2 = exit.player2.GetComponent<BoxCollider2D>();
		lost.Fake = exit.Fake;
		lost.cam = exit.cam;
		lost.THIS = Hidden();
		lost.Joys = exit.Joys;
		lost.Buttons = exit.Buttons;
		// One character touching the hazard loses the level for all of them: the camera is muted,
		// THIS is shown, the controls are destroyed, and every character is stopped with all three
		// buttons swapped for Fake.
		lost.gameObject.SendMessage("OnTriggerEnter2D", lost.Player2);
		Assert.True(lost.cam.mute && lost.THIS.activeSelf);
		Assert.False(lost.Joys || lost.Buttons);
		foreach (var player in new[] { lost.player1, lost.player2, lost.player3 }) {
			var controller = player.GetComponent<PlayerController>();
			Assert.Equal(0, controller.maxSpeed);
			Assert.True(controller.jumpButton == lost.Fake && controller.guiLeft == lost.Fake && controller.guiRight == lost.Fake);
		}
	}
}
