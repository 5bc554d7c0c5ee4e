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
		bool manyp = true;
		float y = transform.position.y;
		float x = transform.position.x;
		float p2y = 1;
		
		// Once the mission ends, the menu slides toward y = 1; the clamp keeps it within limits
		// either way.
		if (MenuManager.GetComponent<MissionManager>().end == manyp) {


			y = Mathf.Lerp(transform.position.y, p2y, speed * Time.deltaTime);	
		}
		
		
		y = Mathf.Clamp(y,minXAndY.y,maxXAndY.y);
		

		
		
		transform.position = new Vector3(transform.position.x,y,transform.position.z);


	}	


}
