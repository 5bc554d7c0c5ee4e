/// <summary>
/// Disables all five assigned colliders, in the order listed, whenever any collider enters this
/// trigger; nothing here enables them again.
/// </summary>
[System.Serializable]
public class Trap : UnityEngine.MonoBehaviour
{
	public UnityEngine.Collider2D trap1;
	
	public UnityEngine.Collider2D trap2;
	
	public UnityEngine.Collider2D trap3;
	
	public UnityEngine.Collider2D trap4;
	
	public UnityEngine.Collider2D trap5;
	
	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D Other)
	{
		this.trap1.enabled = false;
		this.trap2.enabled = false;
		this.trap3.enabled = false;
		this.trap4.enabled = false;
		this.trap5.enabled = false;
	}
	
	public virtual void Main()
	{
	}
}
