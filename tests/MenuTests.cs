/*
 * Drives the menu-scene components (level buttons, season pages and arrows, star counters, page
 * flips, a store link, sound, music and a text fade) by building each component's objects by hand.
 * Each test seeds PlayerPrefs, runs frames or sends OnMouseDown, and then asserts the resulting
 * visibility, animator flags, loaded level or text. The Scene base constructor resets the level,
 * PlayerPrefs, touches and volume before every test, so values set here do not carry into the next
 * test. Anything a component works out per frame is checked only after Frames has run.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	/// <summary>
	/// Builds a locked button for level h with every child object it uses; the three star objects
	/// start hidden so a test can see which ones the button turns on.
	/// </summary>
	static Level LevelButton (int h)
	{
		var level = Make<Level>("level");
		level.gameObject.AddComponent<BoxCollider2D>();
		level.h = h;
		level.LockLev = true;
		level.Lock = Make<SpriteRenderer>().gameObject;
		level.Active = Make<SpriteRenderer>().gameObject;
		level.num = Make<SpriteRenderer>().gameObject;
		level.Click = Make<BoxCollider2D>().gameObject;
		level.NumMan = new GameObject("NumMan");
		level.Stars = new GameObject("Stars");
		level.Star1 = Hidden();
		level.Star2 = Hidden();
		level.Star3 = Hidden();
		return level;
	}

	[Fact]
	public void LevelButtonUnlocksWithProgressShowsItsStarsAndLoadsItsLevel ()
	{
		// Saved progress is level 1 and level 2 holds 2 stars, so a button for level 2 is still
		// locked: numbers and stars hidden, lock shown, collider off.
		PlayerPrefs.SetInt("Level", 1);
		PlayerPrefs.SetInt("LevelStar2", 2);
		var locked = LevelButton(2);
		Frames();
		Assert.False(locked.NumMan.activeSelf);
		Assert.False(locked.Stars.activeSelf);
		Assert.True(locked.Lock.GetComponent<SpriteRenderer>().enabled);
		Assert.False(locked.GetComponent<BoxCollider2D>().enabled);
		// Raising the saved level to 2 matches h, which unlocks a new button for level 2 and shows
		// its 2 saved stars but not the third.
		PlayerPrefs.SetInt("Level", 2);
		var open = LevelButton(2);
		Frames();
		Assert.True(open.NumMan.activeSelf && open.Stars.activeSelf && open.GetComponent<BoxCollider2D>().enabled);
		Assert.False(open.Lock.GetComponent<SpriteRenderer>().enabled);
		Assert.True(open.Star1.activeSelf && open.Star2.activeSelf);
		Assert.False(open.Star3.activeSelf);
		// A click on an unlocked button loads the scene whose index is its h, here 2.
		open.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void SeasonPageUnlocksWhenTheSavedLevelReachesIt ()
	{
		var page = Make<seasons>("season");
		// The page needs level 3: with a saved level of 2 it stays locked, and at exactly 3 it
		// opens its text, collider and level count.
		page.lev = 3;
		page.season = Make<BoxCollider2D>();
		page.season2 = Make<BoxCollider2D>();
		page.locked = Make<SpriteRenderer>();
		page.star = Make<SpriteRenderer>();
		page.horn = Make<SpriteRenderer>();
		page.text = Make<MeshRenderer>();
		page.levs = Make<MeshRenderer>();
		PlayerPrefs.SetInt("Level", 2);
		Frames();
		Assert.True(page.locked.enabled);
		Assert.False(page.text.enabled || page.season.enabled || page.levs.enabled);
		PlayerPrefs.SetInt("Level", 3);
		Frames();
		Assert.False(page.locked.enabled);
		Assert.True(page.text.enabled && page.season.enabled && page.levs.enabled);
	}

	[Fact]
	public void SeasonArrowsSwapTheSeasonColliders ()
	{
		// The direction of the swap depends on which of next1 or next2 is set: with next1 the
		// click enables seasons 3 and 4 and disables 1 and 2, and after moving the collider to
		// next2 the same click swaps them back.
		var arrow = Make<colliders>("arrow");
		arrow.Season1 = Make<BoxCollider2D>();
		arrow.Season2 = Make<BoxCollider2D>();
		arrow.Season3 = Make<BoxCollider2D>();
		arrow.Season4 = Make<BoxCollider2D>();
		arrow.next1 = Make<BoxCollider2D>();
		arrow.gameObject.SendMessage("OnMouseDown");
		Assert.False(arrow.Season1.enabled || arrow.Season2.enabled);
		Assert.True(arrow.Season3.enabled && arrow.Season4.enabled);
		arrow.next2 = arrow.next1;
		arrow.next1 = null;
		arrow.gameObject.SendMessage("OnMouseDown");
		Assert.True(arrow.Season1.enabled && arrow.Season2.enabled);
		Assert.False(arrow.Season3.enabled || arrow.Season4.enabled);
	}

	[Fact]
	public void CountersShowLevelsWithStarsAndAllStarsInTheirRange ()
	{
		// Levels 1 and 30 have stars and level 31 has 3; with ina 1 and ine 31 only levels 1 to 30
		// count, giving 2 of 30 levels and 3 + 1 = 4 of 30 × 3 = 90 stars.
		PlayerPrefs.SetInt("LevelStar1", 3);
		PlayerPrefs.SetInt("LevelStar30", 1);
		PlayerPrefs.SetInt("LevelStar31", 3);
		var levels = Make<levelstar>();
		levels.levs = Make<TextMesh>();
		var stars = Make<stars2>();
		stars.score = Make<TextMesh>();
		levels.ina = stars.ina = 1;
		levels.ine = stars.ine = 31;
		Frames();
		Assert.Equal("2/30", levels.levs.text);
		Assert.Equal("4/90", stars.score.text);
	}

	[Fact]
	public void BookPageFlipsOnClick ()
	{
		// With Move set, a click sets Flip1, hides Move1 and shows Back1; with Back set instead,
		// it sets Flip2, clears Flip1 and reverses the two objects.
		var book = Make<BookFlip>("book");
		book.animator = Make<Animator>();
		book.Move1 = new GameObject("Move1");
		book.Back1 = new GameObject("Back1");
		book.Move = true;
		Frames();
		book.gameObject.SendMessage("OnMouseDown");
		Assert.True(book.animator.GetBool("Flip1"));
		Assert.False(book.Move1.activeSelf);
		Assert.True(book.Back1.activeSelf);
		book.Move = false;
		book.Back = true;
		book.gameObject.SendMessage("OnMouseDown");
		Assert.True(book.animator.GetBool("Flip2") && book.Move1.activeSelf);
		Assert.False(book.animator.GetBool("Flip1") || book.Back1.activeSelf);
	}

	[Fact]
	public void MenuFlipsTowardTheSideOfTheJoystickTouched ()
	{
		// The joystick inset is 40 wide from x 0; a touch at 35 flips right and shows P2E, and a
		// touch at 5 flips left and shows P1E, with two frames run after each touch.
		var stick = Make<GUITexture>("joystick");
		stick.pixelInset = new Rect(0, 0, 40, 10);
		var flip = Make<MenuFlip>();
		flip.Move = stick.gameObject.AddComponent<Joystick>();
		flip.animator = Make<Animator>();
		flip.P1E = new GameObject("P1E");
		flip.P2E = new GameObject("P2E");
		Touch(35);
		Frames(2);
		Assert.True(flip.animator.GetBool("FlipRight") && flip.P2E.activeSelf);
		Assert.False(flip.animator.GetBool("State") || flip.P1E.activeSelf);
		Touch(5);
		Frames(2);
		Assert.True(flip.animator.GetBool("FlipLeft") && flip.P1E.activeSelf);
		Assert.False(flip.animator.GetBool("FlipRight") || flip.P2E.activeSelf);
	}

	[Fact]
	public void PageSideAndOrderFollowItsRotation ()
	{
		// The page is the object's own transform; a y rotation of 90 gives sorting order render
		// (5) and shows forward, while 30 gives render2 (2) and shows backward.
		var render = Make<Rendering>();
		render.page = render.transform;
		render.its = Make<SpriteRenderer>();
		render.render = 5;
		render.render2 = 2;
		render.backward = new GameObject("backward");
		render.forward = new GameObject("forward");
		render.forward.SetActive(false);
		render.page.localRotation = Quaternion.Euler(0, 90, 0);
		Frames();
		Assert.Equal(5, render.its.sortingOrder);
		Assert.True(render.forward.activeSelf);
		Assert.False(render.backward.activeSelf);
		render.page.localRotation = Quaternion.Euler(0, 30, 0);
		Frames();
		Assert.Equal(2, render.its.sortingOrder);
		Assert.True(render.backward.activeSelf);
	}

	[Fact]
	public void StoreAndReviewButtonsOpenTheStorePage ()
	{
		// Console output is captured so the test can see whether a click printed an OpenURL line;
		// without otziv nothing is printed.
		var output = new System.IO.StringWriter();
		System.Console.SetOut(output);
		var link = Make<OpenURL>();
		link.gameObject.SendMessage("OnMouseDown");
		Assert.Equal("", output.ToString());
		link.otziv = true;
		link.gameObject.SendMessage("OnMouseDown");
		Assert.StartsWith("OpenURL https://", output.ToString());
	}

	[Fact]
	public void SoundSwitchMutesAndUnmutes ()
	{
		// The first click mutes AudioListener to 0 and shows EnabledB; the second restores 1 and
		// shows DisabledB, with a frame run after each click before checking.
		var sound = Make<StopSound>();
		sound.StopAudio1 = true;
		sound.EnabledB = Make<SpriteRenderer>();
		sound.DisabledB = Make<SpriteRenderer>();
		Frames();
		sound.gameObject.SendMessage("OnMouseDown");
		Frames();
		Assert.Equal(0, AudioListener.volume);
		Assert.True(sound.EnabledB.enabled);
		Assert.False(sound.DisabledB.enabled);
		sound.gameObject.SendMessage("OnMouseDown");
		Frames();
		Assert.Equal(1, AudioListener.volume);
		Assert.False(sound.EnabledB.enabled);
		Assert.True(sound.DisabledB.enabled);
	}

	static music Music ()
	{
		// The name "GameObject" is one the Scene constructor destroys, so a music object kept from
		// an earlier test is cleared before the next one.
		var tune = Make<music>("GameObject");
		tune.SoundSource = tune.gameObject.AddComponent<AudioSource>();
		tune.SoundClip = new AudioClip();
		return tune;
	}

	[Fact]
	public void MusicIsKeptAcrossScenesSilentInLevelsOneToTenAndNotDoubled ()
	{
		// Loading level 10 keeps both the music object and the DontDestoy object but disables the
		// audio source; back at level 0, a second music object is destroyed and the first one is
		// re-enabled.
		var tune = Music();
		var keeper = Make<DontDestoy>("kept");
		Frames();
		Assert.True(tune.SoundSource.isPlaying && tune.SoundSource.enabled);
		Application.LoadLevel(10);
		Frames();
		Assert.True(tune.gameObject && keeper.gameObject);
		Assert.False(tune.SoundSource.enabled);
		Application.LoadLevel(0);
		var copy = Music();
		Frames();
		Assert.False(copy.gameObject);
		Assert.True(tune.gameObject && tune.SoundSource.enabled);
	}

	[Fact]
	public void TextFadesIn ()
	{
		var text = Make<textmesh>();
		text.color = Make<TextMesh>();
		// Starting from alpha 0, two frames must raise alpha to 0.14, compared to 3 decimal
		// places.
		text.color.color = new Color(1, 1, 1, 0);
		Frames(2);
		Assert.Equal(0.14f, text.color.color.a, 3);
	}
}
