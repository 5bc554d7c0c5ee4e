/*
 * While the chosen player is inside the trigger, lowers its controller's maxSpeed by power and its
 * JumpSpeed by powerJ, and adds the same amounts back on exit.
 */
using UnityEngine;

[System.Serializable]
	public class Boloto : MonoBehaviour
{
	public Collider2D player;
	public PlayerController Controller;
	public int power;
	public int powerJ;


	
	
	public	void	OnTriggerEnter2D ( Collider2D other   )
	{
		
		if (other == player)
		{
			Controller.maxSpeed = Controller.maxSpeed - power;
			Controller.JumpSpeed = Controller.JumpSpeed - powerJ;
		}
		
		
	}

	
	
	public	void	OnTriggerExit2D ( Collider2D other  )
	{
		if (other == player)
		{

			Controller.maxSpeed = Controller.maxSpeed + power;
			Controller.JumpSpeed = Controller.JumpSpeed + powerJ;
		}
	}	


}
