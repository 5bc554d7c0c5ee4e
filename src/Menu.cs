/*
 * Once the MissionManager on MenuManager reports end, eases this object's y toward 1. Every frame
 * it clamps y between minXAndY.y and maxXAndY.y.
 */
using UnityEngine;

[System.Serializable]
	public class Menu : MonoBehaviour
{
	public float speed;
	public Vector2 maxXAndY;
	public Vector2 minXAndY;
	public GameObject MenuManager;





	public	void	Update ()
	{
		float y = transform.position.y;
		
		if (MenuManager.GetComponent<MissionManager>().end) {


			y = Mathf.Lerp(transform.position.y, 1, speed * Time.deltaTime);	
		}
		
		
		y = Mathf.Clamp(y,minXAndY.y,maxXAndY.y);
		

		
		
		transform.position = new Vector3(transform.position.x,y,transform.position.z);


	}	


}
