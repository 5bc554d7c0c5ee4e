/*
 * Shows this sprite and its collider while the Restart component on Button has enabl set, and
 * hides both otherwise. In both states the object eases toward y = -4 at a rate of speed times
 * frame time, clamped to minXAndY.y and maxXAndY.y.
 */
using UnityEngine;

[System.Serializable]
	public class ButtonControl : MonoBehaviour
{
	public float speed;
	public Vector2 maxXAndY;
	public Vector2 minXAndY;
	public GameObject Button;





	public	void	Update ()
	{
		float y = transform.position.y;
		
		if (Button.GetComponent<Restart>().enabl) {
			GetComponent<SpriteRenderer>().enabled = true;
			GetComponent<BoxCollider2D>().enabled = true;
			y = Mathf.Lerp(transform.position.y, -4, speed * Time.deltaTime);
			y = Mathf.Clamp(y,minXAndY.y,maxXAndY.y);
			transform.position = new Vector3(transform.position.x,y,transform.position.z);
		}
		if (Button.GetComponent<Restart>().enabl == false) {
			GetComponent<SpriteRenderer>().enabled = false;
			GetComponent<BoxCollider2D>().enabled = false;
			y = Mathf.Lerp(transform.position.y,-4, speed * Time.deltaTime);
			y = Mathf.Clamp(y,minXAndY.y,maxXAndY.y);
			transform.position = new Vector3(transform.position.x,y,transform.position.z);



				}

	}	


}
