/*
 * Counts how many of three player colliders are inside its trigger and drives the boat animator
 * from that count. A per-player flag lets each player add to OnBoat only once on enter and take
 * away only once on exit, so the count stays between zero and three. Update sets Start once all
 * three are aboard, and it switches to Back while destroy1 is set.
 */
using UnityEngine;

[System.Serializable]
	public class Boat : MonoBehaviour
{
	public BoxCollider2D player1;
	public BoxCollider2D player2;
	public BoxCollider2D player3;
	public BoxCollider2D Back1;

	public Animator anim;
	private bool player1O;
	private bool player2O;
	private bool player3O;
	private int OnBoat;
	public bool destroy1;
	


	public	void	Update ()
	{
		
		if (destroy1) {
	

			anim.SetBool("Start",false);
			anim.SetBool("Back",true);
			

		
					
				}
		if (OnBoat == 3) {


			anim.SetBool("Start",true);
			
			
			
		}
	}	

	

	
	
	public	void	OnTriggerEnter2D ( Collider2D other   )
	{
		if (other == player1)

		{
		
			// The flag stops repeated enter events from counting the same player twice.
			if(player1O == false)
			{
				OnBoat++;
				player1O = true;
			}
		}


		if (other == player2)
			
		{
			
			if(player2O == false)
			{
				OnBoat++;
				player2O = true;
			}
		}


		if (other == player3)
			
		{
			
			if(player3O == false)
			{
				OnBoat++;
				player3O = true;
			}
		}

	}

	
	
	public	void	OnTriggerExit2D ( Collider2D other   )
	{
		if (other == player1)
			
		{
			
			if(player1O == true)
			{
				OnBoat--;
				player1O = false;
			}
		}
		
		
		if (other == player2)
			
		{
			
			if(player2O == true)
			{
				OnBoat--;
				player2O= false;
			}
		}
		
		
		if (other == player3)
			
		{
			
			if(player3O == true)
			{
				OnBoat--;
				player3O = false;
			}
		}

	}	


}
