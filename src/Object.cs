/// <summary>
/// Works as a collectible pickup. When any of three assigned player colliders enters its trigger,
/// it hides the sprite and BoxCollider2D on it, enables its AudioSource, and adds one to MaxStar on
/// the Manager's MissionPrefs. If it is this same object, disabling that collider keeps the pickup
/// from counting again.
/// </summary>
[System.Serializable]
public class Object : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Manager;
	
	public UnityEngine.Collider2D Player1;
	
	public UnityEngine.Collider2D Player2;
	
	public UnityEngine.Collider2D Player3;
	
	public UnityEngine.GameObject it;
	
	/// <summary>
	/// The three checks are independent, so if two player fields point to the same collider, one
	/// entry adds two stars.
	/// </summary>
	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D other)
	{
		if (other == this.Player1)
		{
			this.it.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.it.GetComponent<UnityEngine.BoxCollider2D>().enabled = false;
			this.it.GetComponent<UnityEngine.AudioSource>().enabled = true;
			// MaxStar counts these pickups together with the end-of-level stars that MissionPrefs
			// adds itself, and it also decides how many star objects MissionPrefs reveals.
			this.Manager.GetComponent<MissionPrefs>().MaxStar = this.Manager.GetComponent<MissionPrefs>().MaxStar + 1;
		}
		if (other == this.Player2)
		{
			this.it.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.it.GetComponent<UnityEngine.BoxCollider2D>().enabled = false;
			this.it.GetComponent<UnityEngine.AudioSource>().enabled = true;
			this.Manager.GetComponent<MissionPrefs>().MaxStar = this.Manager.GetComponent<MissionPrefs>().MaxStar + 1;
		}
		if (other == this.Player3)
		{
			this.it.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.it.GetComponent<UnityEngine.BoxCollider2D>().enabled = false;
			this.it.GetComponent<UnityEngine.AudioSource>().enabled = true;
			this.Manager.GetComponent<MissionPrefs>().MaxStar = this.Manager.GetComponent<MissionPrefs>().MaxStar + 1;
		}
	}
	
	public virtual void Main()
	{
	}
}
