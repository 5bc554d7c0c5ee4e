using UnityEngine;
using Xunit;

public class CharacterTests : Scene
{
	[Fact]
	public void TouchesOnItsButtonsMoveTheCharacter ()
	{
		PlayerController player = Player();
		player.guiLeft = Button(0);
		player.guiRight = Button(20);
		player.jumpButton = Button(40);
		TheScale scale = player.gameObject.AddComponent<TheScale>();
		scale.player = player;
		PD pd = player.gameObject.AddComponent<PD>();
		pd.player = player;
		Frames();
		Assert.True(pd.Grounded);
		Touch(5);
		Frames(50);
		Assert.True(player.transform.position.x < -4);
		Assert.Equal(-1, scale.transform.localScale.x);
		Assert.False(pd.Grounded);
	}
}
