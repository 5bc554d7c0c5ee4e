[System.Serializable]
public class PD : UnityEngine.MonoBehaviour
{
	public UnityEngine.Collider2D @object;
	
	public UnityEngine.Collider2D object2;
	
	public bool Grounded;
	
	public bool WD;
	
	public bool TD;
	
	public PlayerController player;
	
	/// <summary>
	/// Mirrors the controller's ground state every frame.
	/// </summary>
	public virtual void Update()
	{
		if (this.player.isGrounded)
		{
			this.Grounded = true;
		}
		if (!this.player.isGrounded)
		{
			this.Grounded = false;
		}
	}
	
	/// <summary>
	/// WD and TD stay true while the matching collider overlaps this trigger and clear on exit.
	/// </summary>
	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D other)
	{
		if (other == this.@object)
		{
			this.WD = true;
		}
		if (other == this.object2)
		{
			this.TD = true;
		}
	}
	
	public virtual void OnTriggerExit2D(UnityEngine.Collider2D other)
	{
		if (other == this.@object)
		{
			this.WD = false;
		}
		if (other == this.object2)
		{
			this.TD = false;
		}
	}
	
	public virtual void Main()
	{
	}
}
