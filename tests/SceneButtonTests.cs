/*
 * Tests the Restart button's modes (reload, next, back, delayed menu and pause) and the
 * ButtonControl panel the pause button drives. Each test sets flags, sends OnMouseDown and checks
 * the loaded level, the sprites and colliders, and the panel position.
 */
using UnityEngine;
using Xunit;

public class SceneButtonTests : Scene
{
	/// <summary>
	/// Sets the flags and then clicks once; a back below 0 leaves Back off, and any other value
	/// makes the click load that scene index.
	/// </summary>
	static Restart Click (bool n = false, bool next = false, int back = -1)
	{
		var button = Make<Restart>("restart");
		button.EnabledB = Make<SpriteRenderer>();
		button.DisabledB = Make<SpriteRenderer>();
		button.n = n;
		button.Next = next;
		button.Back = back >= 0;
		button.level = back;
		button.gameObject.SendMessage("OnMouseDown");
		return button;
	}

	[Fact]
	public void RestartNextAndBackLoadTheirScenes ()
	{
		// From level 3, restart reloads 3 and destroys its button, next loads 3 + 1 = 4, and back
		// 1 loads scene 1.
		Application.LoadLevel(3);
		Assert.False(Click(n: true).gameObject);
		Assert.Equal(3, Application.loadedLevel);
		Click(next: true);
		Assert.Equal(4, Application.loadedLevel);
		Click(back: 1);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void MenuButtonLoadsAfterItsAnimation ()
	{
		Application.LoadLevel(3);
		var menu = Make<Restart>("menu");
		menu.EnabledB = menu.DisabledB = menu.gameObject.AddComponent<SpriteRenderer>();
		menu.gameObject.AddComponent<BoxCollider2D>();
		menu.anim = Make<Animator>();
		menu.Des = menu.menu = true;
		menu.gameObject.SendMessage("OnMouseDown");
		Assert.True(menu.anim.GetBool("Start"));
		Assert.False(menu.EnabledB.enabled || menu.GetComponent<BoxCollider2D>().enabled);
		// The menu load is delayed: after 70 frames the scene is still 3, and by 80 frames it is
		// 0.
		Frames(70);
		Assert.Equal(3, Application.loadedLevel);
		Frames(10);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void PauseSwitchShowsAndSlidesThePanelThenHidesIt ()
	{
		// The helper's click happens before But is set; the panel starts at its top bound of 10
		// and, after 10 frames at speed 1, lies between 7 and 9.
		var pause = Click();
		pause.But = true;
		var panel = Make<ButtonControl>("panel");
		var sprite = panel.gameObject.AddComponent<SpriteRenderer>();
		panel.gameObject.AddComponent<BoxCollider2D>();
		panel.Button = pause.gameObject;
		panel.speed = 1;
		panel.minXAndY = new Vector2(0, -4);
		panel.maxXAndY = new Vector2(0, 10);
		panel.transform.position = new Vector3(0, 10, 0);
		pause.gameObject.SendMessage("OnMouseDown");
		Frames(10);
		Assert.True(pause.EnabledB.enabled && sprite.enabled && panel.GetComponent<BoxCollider2D>().enabled);
		Assert.InRange(panel.transform.position.y, 7, 9);
		pause.gameObject.SendMessage("OnMouseDown");
		Frames();
		Assert.False(pause.enabl || sprite.enabled || panel.GetComponent<BoxCollider2D>().enabled);
		Assert.InRange(panel.transform.position.y, -4, 9);
	}
}
