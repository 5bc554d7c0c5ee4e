/// <summary>
/// Mirrors this object horizontally so it follows the player's facing direction.
/// </summary>
[System.Serializable]
public class TheScale : UnityEngine.MonoBehaviour
{
	public PlayerController player;
	
	public bool isFac = true;
	
	public virtual void Update()
	{
		if (!this.player.isFacingRight)
		{
			if (this.isFac)
			{
				this.Flip();
			}
		}
		if (this.player.isFacingRight)
		{
			if (!this.isFac)
			{
				this.Flip();
			}
		}
	}
	
	public virtual void Flip()
	{
		// isFac records the current facing, so Flip runs only on a change. Negating the x scale,
		// for example from 1 to -1, mirrors the object.
		this.isFac = !this.isFac;
		UnityEngine.Vector3 theScale = this.transform.localScale;
		theScale.x *= -1;
		this.transform.localScale = theScale;
	}
	
	public virtual void Main()
	{
	}
}
