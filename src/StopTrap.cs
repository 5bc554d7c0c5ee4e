/// <summary>
/// On any trigger entry, it activates trap1, deactivates trap, removes trap's Trap component and
/// enables a StopTrap on trap.
/// </summary>
[System.Serializable]
public class StopTrap : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject trap;
	
	public UnityEngine.GameObject trap1;
	
	public virtual void OnTriggerEnter2D(UnityEngine.Collider2D Other)
	{
		this.trap1.SetActive(true);
		this.trap.SetActive(false);
		UnityEngine.Object.Destroy(this.trap.GetComponent<Trap>());
		this.trap.GetComponent<StopTrap>().enabled = true;
	}
	
	public virtual void Main()
	{
	}
}
