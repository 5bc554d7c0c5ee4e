/*
 * When the tracked collider enters, flips its vertical velocity scaled by bounciness, plays the
 * jump clip and starts the animation. Exit stops the animation.
 */
using UnityEngine;

[System.Serializable]
	public class Bounce : MonoBehaviour
{
	public Collider2D  @object;
	public float bounciness;
	public Animator Anim;
	public AudioClip jump;
	
	
	
	
	public	void	OnTriggerEnter2D ( Collider2D other   )
	{
		
		if (other == @object) {


				// For example, falling at y = -10 with bounciness 0.8 leaves at +8.
				other.gameObject.rigidbody2D.velocity 
				= new Vector2( 
				              other.gameObject.rigidbody2D.velocity.x,
				              other.gameObject.rigidbody2D.velocity.y * -1 * bounciness);
			Anim.SetBool("Start",true);
			AudioSource.PlayClipAtPoint(jump, transform.position);		}
		
		
	}
	
	
	
	
	public	void	OnTriggerExit2D ( Collider2D other   )
	{
		if (other == @object)
			Anim.SetBool("Start",false);
	}	


}
