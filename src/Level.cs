/*
 * Drives one level-select tile for scene index h. Start unlocks it when the saved Level progress
 * is at least h and shows one star per point of LevelStar plus h, up to three. Update applies
 * LockLev every frame, showing either the lock or the number and stars. A click loads scene h.
 */
using UnityEngine;

[System.Serializable]
	public class Level : MonoBehaviour
{



	public int h;
	public GameObject Active;
	public GameObject num;
	public GameObject Click;
	
	public GameObject Stars;
	public GameObject Star1;
	public GameObject Star2;
	public GameObject Star3;

	public bool LockLev;
	public GameObject Lock;
	public GameObject NumMan;
	private int LockLevel;
	








	public	void	Start ()
	{          
	
	
		// GetInt returns 0 for a missing key, so with no save only tiles with h of 0 or less
		// unlock here.
		if (PlayerPrefs.GetInt("Level") >= h) {
			
			LockLev = false;

				}

// For example, LevelStar3 = 2 turns on Star1 and Star2 only.
if(PlayerPrefs.GetInt("LevelStar" + h ) >= 1)
{
			Star1.SetActive(true);
		}

		if(PlayerPrefs.GetInt("LevelStar" + h ) >= 2)
		{
			Star2.SetActive(true);
		}

		if(PlayerPrefs.GetInt("LevelStar" + h ) >= 3)
		{
			Star3.SetActive(true);
		}

	}
	
		

	public	void	OnMouseDown ()
	{
		Application.LoadLevel(h);
		Active.GetComponent<SpriteRenderer>().enabled = true;
		num.GetComponent<SpriteRenderer>().enabled = false;
		Click.GetComponent<BoxCollider2D>().enabled = true;




	}
	
	
	
	
	public	void	Update ()
	{
		
		if (LockLev) {


						NumMan.SetActive(false);
						GetComponent<BoxCollider2D>().enabled = false;
						Lock.GetComponent<SpriteRenderer>().enabled = true;
		Stars.SetActive(false);
				}


		if (LockLev == false) {
			NumMan.SetActive(true);
			Stars.SetActive(true);
			GetComponent<BoxCollider2D>().enabled = true;
			Lock.GetComponent<SpriteRenderer>().enabled = false;
				}





	}	


}
