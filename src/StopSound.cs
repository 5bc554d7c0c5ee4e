/// <summary>
/// Works as a mute toggle for all audio. A click with StopAudio1 set flips AudioListener.volume
/// between 0 and 1, and Update rebuilds enabl and both sprites from the volume every frame. Because
/// the sprites follow the global volume, several of these buttons stay in sync.
/// </summary>
[System.Serializable]
public class StopSound : UnityEngine.MonoBehaviour
{
	public bool StopAudio1;
	
	public bool enabl;
	
	public UnityEngine.AudioListener STA;
	
	public UnityEngine.SpriteRenderer EnabledB;
	
	public UnityEngine.SpriteRenderer DisabledB;
	
	public virtual void Update()
	{
		if (UnityEngine.AudioListener.volume == 0)
		{
			this.enabl = true;
			this.EnabledB.enabled = true;
			this.DisabledB.enabled = false;
		}
		else
		{
			this.enabl = false;
			this.EnabledB.enabled = false;
			this.DisabledB.enabled = true;
		}
	}
	
	public virtual void OnMouseDown()
	{
		// Without StopAudio1, a click always restores full volume.
		if (this.StopAudio1 && !this.enabl)
		{
			this.enabl = true;
			UnityEngine.AudioListener.volume = 0F;
		}
		else
		{
			this.enabl = false;
			UnityEngine.AudioListener.volume = 1F;
		}
	}
	
	public virtual void Main()
	{
	}
}
