/*
 * When any collider enters, lights the Enabled sprite and, with withl set, swaps l1 for l2. It
 * then either sets Start and disables its own collider so it cannot fire again, or, when back is
 * set, sets Start1. It plays the attached AudioSource in both cases, then enables backD because
 * Enabled is now on.
 */
using UnityEngine;

[System.Serializable]
	public class GameButton : MonoBehaviour
{
	public SpriteRenderer Enabled;
	public SpriteRenderer Disabled;
	public SpriteRenderer l1;
	public SpriteRenderer l2;
	public BoxCollider2D ButCollider;
	public Animator anim;
	public bool back;
	public bool withback;
	public BoxCollider2D backD;
	public AudioClip sound;
	public bool withl;






	public	void	OnTriggerEnter2D ( Collider2D Other   )
	{
		
		Disabled.enabled = false;
		Enabled.enabled = true;

		if (withl) {
						l1.enabled = false;
						l2.enabled = true;

				}


		if (back == false) {
			
			anim.SetBool("Start",true);
			ButCollider.enabled = false;
			audio.Play();
			



		}

		if (back == true) {
			
			anim.SetBool("Start1",true);
			audio.Play();
			
			
			
		}

		if (Enabled.enabled == true)
			backD.enabled = true;


		         
	}	


}
