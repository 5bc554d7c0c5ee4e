/// <summary>
/// While the George collider overlaps this trigger, it disables the PlayerController on this object
/// and switches the animator from Ground to Ground2. Leaving the trigger restores both, and other
/// colliders are ignored.
/// </summary>
[System.Serializable]
public class Tony : UnityEngine.MonoBehaviour
{
	public UnityEngine.Collider2D George;
	
	public UnityEngine.Animator anim;
	
	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D other)
	{
		if (other == this.George)
		{
			this.gameObject.GetComponent<PlayerController>().enabled = false;
			this.anim.SetBool("Ground", false);
			this.anim.SetBool("Ground2", true);
		}
	}
	
	public virtual void OnTriggerExit2D(UnityEngine.Collider2D other)
	{
		if (other == this.George)
		{
			this.gameObject.GetComponent<PlayerController>().enabled = true;
			this.anim.SetBool("Ground", true);
			this.anim.SetBool("Ground2", false);
		}
	}
	
	public virtual void Main()
	{
	}
}
