/*
 * Parents any entering object to this transform so it moves along with it, and unparents it on
 * exit.
 */
using UnityEngine;

[System.Serializable]
	public class LMD : MonoBehaviour
{



	public	void	OnTriggerEnter2D ( Collider2D other   )
	{     
	

			other.gameObject.transform.parent = transform;
		
	
	}



	public	void	OnTriggerExit2D ( Collider2D other   )
	{     
		
		
		other.gameObject.transform.parent = null;
		
		
	}	


}
