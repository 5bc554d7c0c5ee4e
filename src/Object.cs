[System.Serializable]
public class Object : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Manager;
	
	public UnityEngine.Collider2D Player1;
	
	public UnityEngine.Collider2D Player2;
	
	public UnityEngine.Collider2D Player3;
	
	public UnityEngine.GameObject it;
	
	/// <summary>
	/// Any of the three characters collects the item: it is hidden, loses its collider so it cannot
	/// trigger twice, plays its sound and adds one star to the manager's MaxStar.
	/// </summary>
	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D other)
	{
		if (other == this.Player1)
		{
			((UnityEngine.SpriteRenderer)this.it.GetComponent(typeof(UnityEngine.SpriteRenderer))).enabled = false;
			((UnityEngine.BoxCollider2D)this.it.GetComponent(typeof(UnityEngine.BoxCollider2D))).enabled = false;
			((UnityEngine.AudioSource)this.it.GetComponent(typeof(UnityEngine.AudioSource))).enabled = true;
			((MissionPrefs)this.Manager.GetComponent(typeof(MissionPrefs))).MaxStar = ((MissionPrefs)this.Manager.GetComponent(typeof(MissionPrefs))).MaxStar + 1;
		}
		if (other == this.Player2)
		{
			((UnityEngine.SpriteRenderer)this.it.GetComponent(typeof(UnityEngine.SpriteRenderer))).enabled = false;
			((UnityEngine.BoxCollider2D)this.it.GetComponent(typeof(UnityEngine.BoxCollider2D))).enabled = false;
			((UnityEngine.AudioSource)this.it.GetComponent(typeof(UnityEngine.AudioSource))).enabled = true;
			((MissionPrefs)this.Manager.GetComponent(typeof(MissionPrefs))).MaxStar = ((MissionPrefs)this.Manager.GetComponent(typeof(MissionPrefs))).MaxStar + 1;
		}
		if (other == this.Player3)
		{
			((UnityEngine.SpriteRenderer)this.it.GetComponent(typeof(UnityEngine.SpriteRenderer))).enabled = false;
			((UnityEngine.BoxCollider2D)this.it.GetComponent(typeof(UnityEngine.BoxCollider2D))).enabled = false;
			((UnityEngine.AudioSource)this.it.GetComponent(typeof(UnityEngine.AudioSource))).enabled = true;
			((MissionPrefs)this.Manager.GetComponent(typeof(MissionPrefs))).MaxStar = ((MissionPrefs)this.Manager.GetComponent(typeof(MissionPrefs))).MaxStar + 1;
		}
	}
	
	public virtual void Main()
	{
	}
}
