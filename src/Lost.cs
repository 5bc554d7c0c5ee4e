/*
 * Ends the run as a loss when any of the three player colliders enters this trigger. Every branch
 * does the same work: it mutes the camera audio, points each player's jump, left and right inputs
 * at the Fake texture, and sets each maxSpeed to zero. It then shows the THIS object and destroys
 * the joystick and button objects.
 */
using UnityEngine;

[System.Serializable]
	public class Lost : MonoBehaviour
{
	public BoxCollider2D Player1;
	public BoxCollider2D Player2;
	public BoxCollider2D Player3;

	public GameObject player1;
	public GameObject player2;
	public GameObject player3;

	public GameObject Buttons;
	public GUITexture Fake;
	public GameObject Joys;
	public AudioSource cam;
	public GameObject THIS;

	
	public	void	OnTriggerEnter2D ( Collider2D other   )
	{

		if (other == Player1) {
			cam.mute = true;
			player1.GetComponent<PlayerController>().jumpButton = Fake;
			player2.GetComponent<PlayerController>().jumpButton = Fake;
			player3.GetComponent<PlayerController>().jumpButton = Fake;
			player1.GetComponent<PlayerController>().guiLeft = Fake;
			player2.GetComponent<PlayerController>().guiLeft = Fake;
			player3.GetComponent<PlayerController>().guiLeft = Fake;
			player1.GetComponent<PlayerController>().guiRight = Fake;
			player2.GetComponent<PlayerController>().guiRight = Fake;
			player3.GetComponent<PlayerController>().guiRight = Fake;
			// The class has no exit handler, so the zeroed speeds and the replaced inputs stay in
			// place after the player leaves the trigger.
			player1.GetComponent<PlayerController>().maxSpeed = 0;
			player2.GetComponent<PlayerController>().maxSpeed = 0;
			player3.GetComponent<PlayerController>().maxSpeed = 0;
			THIS.SetActive(true);
			// Destroy takes effect at the end of the frame, so Joys and Buttons still exist for
			// the rest of this callback.
			Destroy(Joys);

			Destroy(Buttons);
		
		}

		// Same sequence as for Player1; a later entry by another player runs it again.
		if (other == Player2) {
			
			cam.mute = true;
			player1.GetComponent<PlayerController>().jumpButton = Fake;
			player2.GetComponent<PlayerController>().jumpButton = Fake;
			player3.GetComponent<PlayerController>().jumpButton = Fake;
			player1.GetComponent<PlayerController>().guiLeft = Fake;
			player2.GetComponent<PlayerController>().guiLeft = Fake;
			player3.GetComponent<PlayerController>().guiLeft = Fake;
			player1.GetComponent<PlayerController>().guiRight = Fake;
			player2.GetComponent<PlayerController>().guiRight = Fake;
			player3.GetComponent<PlayerController>().guiRight = Fake;
			player1.GetComponent<PlayerController>().maxSpeed = 0;
			player2.GetComponent<PlayerController>().maxSpeed = 0;
			player3.GetComponent<PlayerController>().maxSpeed = 0;
			THIS.SetActive(true);
			Destroy(Joys);
			
			Destroy(Buttons);
			
		}

		// Identical to the branches above, so any change to the loss sequence has to be made in
		// all three.
		if (other == Player3) {

			cam.mute = true;
			player1.GetComponent<PlayerController>().jumpButton = Fake;
			player2.GetComponent<PlayerController>().jumpButton = Fake;
			player3.GetComponent<PlayerController>().jumpButton = Fake;

    		player1.GetComponent<PlayerController>().guiLeft = Fake;
			
			player2.GetComponent<PlayerController>().guiLeft = Fake;

			player3.GetComponent<PlayerController>().guiLeft = Fake;

			player1.GetComponent<PlayerController>().guiRight = Fake;

			player2.GetComponent<PlayerController>().guiRight = Fake;

			player3.GetComponent<PlayerController>().guiRight = Fake;

			player1.GetComponent<PlayerController>().maxSpeed = 0;
			player2.GetComponent<PlayerController>().maxSpeed = 0;
			player3.GetComponent<PlayerController>().maxSpeed = 0;
			THIS.SetActive(true);
			Destroy(Joys);
			
			Destroy(Buttons);
			
		}

	}	


}
