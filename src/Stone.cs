/// <summary>
/// When anything enters its trigger, it switches from the disabled to the enabled sprite and makes
/// r non-kinematic so physics starts moving it; nothing here reverses this.
/// </summary>
[System.Serializable]
public class Stone : UnityEngine.MonoBehaviour
{
	public UnityEngine.SpriteRenderer Enabled;
	
	public UnityEngine.SpriteRenderer Disabled;
	
	public UnityEngine.BoxCollider2D ButCollider;
	
	public UnityEngine.Rigidbody2D r;
	
	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D Other)
	{
		this.Disabled.enabled = false;
		this.Enabled.enabled = true;
		this.r.isKinematic = false;
	}
	
	public virtual void Main()
	{
	}
}
