/*
 * On every physics step that any collider stays in the trigger, shows the Enabled sprite and sets
 * Start. On exit it restores Disabled and sets Start1.
 */
using UnityEngine;

[System.Serializable]
	public class Button : MonoBehaviour
{
	public SpriteRenderer Enabled;
	public SpriteRenderer Disabled;
	public BoxCollider2D ButCollider;
	public Animator anim;
	public AudioClip sound;
	
	
	
	
	
	
	public	void	OnTriggerStay2D ( Collider2D other   )
	{
			
		Disabled.enabled = false;
		Enabled.enabled = true;

		                 anim.SetBool("Start",true);
		anim.SetBool("Start1",false);


	}
	
	
	
	
	public	void	OnTriggerExit2D ( Collider2D other   )
	{
		Disabled.enabled = true;
		Enabled.enabled = false;
		anim.SetBool("Start1",true);
		anim.SetBool("Start",false);
	}	


}
