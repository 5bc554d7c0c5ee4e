/// <summary>
/// Sets destroy1 on the Boat component of its when the Boat1 collider enters this trigger, and
/// ignores every other collider.
/// </summary>
[System.Serializable]
public class ObjectBoat : UnityEngine.MonoBehaviour
{
	public UnityEngine.BoxCollider2D Boat1;
	
	public UnityEngine.GameObject its;
	
	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D other)
	{
		if (other == this.Boat1)
		{
			this.its.GetComponent<Boat>().destroy1 = true;
		}
	}
	
	public virtual void Main()
	{
	}
}
