/*
 * Tracks whether each of three players is inside the goal trigger, shows that on the OK sprites
 * and runs two clocks. Exit clears a player's flag, so all three must be inside at once. When they
 * are and end is still false, it plays a random win clip, mutes the background audio and freezes
 * every player's controls. After 0.1 s it removes the on-screen controls, shows End, sets end,
 * which Menu reads, and stops the clocks.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
	public class MissionManager : MonoBehaviour
{
	public Collider2D Player1;
	public Collider2D Player2;
	public Collider2D Player3;
	
	public GameObject player1;
	public GameObject player2;
	public GameObject player3;
	
	public GameObject Buttons;
	public GUITexture Fake;
	public GameObject Joys;
	public GameObject End;
	public bool end;

	public bool p1;
	public bool p2;
	public bool p3;

	public Animator animator;




	public float timer;
	public TextMesh time;
	public	bool IncreaseTime = true;
	public float timer2;
	public TextMesh time2;




	public SpriteRenderer OK1;
	public SpriteRenderer OK2;
	public SpriteRenderer OK3;

	public AudioClip[] Win;
	public int many1;
	public AudioSource cam;
	public AudioSource water;
	public bool w;

	public Transform tan;

	


	
	
	public	void	Start ()
	{


	}
	
	
	public	void	Update ()
	{
				if (p1) {
						OK1.enabled = true;
				} else {
						OK1.enabled = false;
				}

		if (p2) {
			OK2.enabled = true;
				} else {
			OK2.enabled = false;
				}

		if (p3) {
			OK3.enabled = true;
				} else {
			OK3.enabled = false;
				}






		// For example, 125.7 s gives 2 minutes and 5 seconds, shown as 2:05. Abs lets the negative
		// countdown use the same format.
		float totalSeconds = Mathf.Abs(timer);
		int seconds = (int)(totalSeconds % 60);
		int minutes = (int)(totalSeconds / 60);

		string minutesout = string.Format("{0:0}:{1:00}",Mathf.Floor(minutes),seconds);
		float totalSeconds2 = Mathf.Abs(timer2);
		int seconds2 = (int)(totalSeconds2 % 60);
		int minutes2 = (int)(totalSeconds2 / 60);
		
		string minutesout2 = string.Format("{0:0}:{1:00}",Mathf.Floor(minutes2),seconds2);

		if (IncreaseTime) {
			timer += Time.deltaTime;
			timer2 -= Time.deltaTime;
				}

		// Past -1 s the countdown turns red and gains a minus sign, so -75 shows as -1:15. The
		// color is not reset afterwards.
		if (timer2 < -1) {
			
			
			
			time2.color = Color.red;
			minutesout2 = "-" + minutesout2;
			
			
			
		}
		time.text = "Time  " + minutesout;
		time2.text = "Time  " + minutesout2;
	}	
	
	
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator, which lets the WaitForSeconds
	/// below delay the final steps.
	/// </summary>
	public	IEnumerator OnTriggerEnter2D ( Collider2D other   )
	{
		if (other == Player1)

		{
		p1 = true;

				}


		if (other == Player2)
			
		{
			
			p2 = true;

		}


		if (other == Player3)
			
		{
			
			p3 = true;

		}


		if (p1 && p2 && p3 && !end) {
		

			// The int Range excludes its upper bound, so any index from 0 to Length-1 can be
			// picked. An empty Win array has no valid index.
			audio.clip = Win[Random.Range(0,Win.Length)];
			audio.Play();
			cam.mute = true;
			if(w)
				water.mute = true;

		
		Instantiate(tan);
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
			
			yield return new WaitForSeconds(0.1f);
			Destroy(Joys);
			
			Destroy(Buttons);
			
			End.GetComponent<SpriteRenderer>().enabled = true;
			end = true;
			IncreaseTime = false;
			PlayerPrefs.Save();


						}



	}	
	
	
	
	public	void	OnTriggerExit2D ( Collider2D other   )
	{
		if (other == Player1)
			p1 = false;

		
		if (other == Player2)
			p2 = false;

		
		if (other == Player3)
			p3 = false;

		


	}	


}
