/// <summary>
/// Changes a sprite's sorting order and toggles two objects when a page transform turns past 90
/// degrees on its y axis. Below 90 it uses render2 and shows backward, above 90 it uses render and
/// shows forward, and at exactly 90 nothing changes that frame.
/// </summary>
[System.Serializable]
public class Rendering : UnityEngine.MonoBehaviour
{
	public int render;
	
	public int render2;
	
	public UnityEngine.Transform page;
	
	public UnityEngine.SpriteRenderer its;
	
	public UnityEngine.GameObject backward;
	
	public UnityEngine.GameObject forward;
	
	public float i;
	
	public virtual void Start()
	{
		this.its.sortingOrder = this.render;
		this.backward.SetActive(false);
		this.forward.SetActive(true);
	}
	
	public virtual void Update()
	{
		// eulerAngles.y is reported from 0 to 360, so a page turned to -30 reads 330 and counts as
		// above 90.
		this.i = this.page.localRotation.eulerAngles.y;
		if (!(this.i >= 90F))
		{
			this.its.sortingOrder = this.render2;
			this.backward.SetActive(true);
			this.forward.SetActive(false);
		}
		if (!(this.i <= 90F))
		{
			this.its.sortingOrder = this.render;
			this.backward.SetActive(false);
			this.forward.SetActive(true);
		}
	}
	
	public virtual void Main()
	{
	}
}
