/*
 * Flips the menu page by joystick direction. Negative x plays FlipLeft and shows P1E, and positive
 * x plays FlipRight and shows P2E; both clear State. At x = 0 nothing changes, so the last flip
 * stays. Start hides P1E and sets State.
 */
using UnityEngine;

[System.Serializable]
	public class MenuFlip : MonoBehaviour
{
	public Animator animator;
	public Joystick Move;
	public GameObject P1E;
	public GameObject P2E;




	public	void	Start ()
	{
		P1E.SetActive(false);
		animator.SetBool("FlipLeft",false);
		animator.SetBool("FlipRight",false);
		animator.SetBool ("State", true);
	}
	
	
	public	void	Update ()
	{
		
		if (Move.position.x < 0) {
			

			
			animator.SetBool ("FlipLeft", true);
			animator.SetBool("FlipRight",false);
	    	animator.SetBool("State",false);
			P1E.SetActive(true);
			P2E.SetActive(false);
			
			
			
		}
		
		if (Move.position.x > 0) {
			
			
			animator.SetBool("FlipRight",true);
		    animator.SetBool("FlipLeft",false);
			animator.SetBool("State",false);
			P1E.SetActive(false);
			P2E.SetActive(true);
			
		}	

	}	


}
