[System.Serializable]
public class OpenURL : UnityEngine.MonoBehaviour
{
	public bool full;
	
	public bool otziv;
	
	/// <summary>
	/// Opens the store page only when full is set; otziv is not read here.
	/// </summary>
	public virtual void OnMouseDown()
	{
		if (this.full)
		{
			UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.EvroVel.SheepStory");
		}
	}
	
	public virtual void Main()
	{
	}
}
