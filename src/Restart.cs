/// <summary>
/// Acts as a scene navigation button that runs as a coroutine on click. n reloads the current
/// scene, Next loads the next build index, and Back loads level. Des with menu hides the button,
/// sets the animator's Start flag and loads level after 1.5 seconds. The final step toggles the
/// EnabledB and DisabledB sprites on each click when But is set, and otherwise resets them to the
/// disabled look.
/// </summary>
[System.Serializable]
public class Restart : UnityEngine.MonoBehaviour
{
	public bool n;
	
	public bool Next;
	
	public bool Back;
	
	public bool But;
	
	public bool StopAudio1;
	
	public bool enabl;
	
	public int level;
	
	public UnityEngine.SpriteRenderer EnabledB;
	
	public UnityEngine.SpriteRenderer DisabledB;
	
	public UnityEngine.AudioListener AUD;
	
	public bool Des;
	
	public bool menu;
	
	public UnityEngine.Animator anim;
	
	public virtual System.Collections.IEnumerator OnMouseDown()
	{
		if (this.n)
		{
			UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevel);
		}
		if (this.Next)
		{
			UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevel+1);
		}
		if (this.Back)
		{
			UnityEngine.Application.LoadLevel(this.level);
		}
		if (this.Des)
		{
			if (this.menu)
			{
				this.gameObject.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
				this.gameObject.GetComponent<UnityEngine.BoxCollider2D>().enabled = false;
				this.anim.SetBool("Start", true);
				// The wait gives the animation time to play before the load. Hiding the sprite and
				// collider first stops further clicks through that collider.
				yield return new UnityEngine.WaitForSeconds(1.5F);
				UnityEngine.Application.LoadLevel(this.level);
			}
		}
		if (this.But && !this.enabl)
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
	
	public virtual void Main()
	{
	}
}
