[System.Serializable]
public class OpenURL : UnityEngine.MonoBehaviour
{
	public bool full;
	
	public bool otziv;
	
	/// <summary>
	/// Opens the store page when full or otziv is set.
	/// </summary>
	public virtual void OnMouseDown()
	{
		if (this.full || this.otziv)
		{
			UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.EvroVel.SheepStory");
		}
	}
	
	public virtual void Main()
	{
	}
}
