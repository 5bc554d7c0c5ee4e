using UnityEngine;

[System.Serializable]
	public class CameraFollow : MonoBehaviour
{
	public float xMargin = 1f;		// Distance in the x axis the player can move before the camera follows.
	public float yMargin = 1f;		// Distance in the y axis the player can move before the camera follows.
	public float xSmooth = 8f;		// How smoothly the camera catches up with it's target movement in the x axis.
	public float ySmooth = 8f;		// How smoothly the camera catches up with it's target movement in the y axis.
	public Vector2 maxXAndY;		// The maximum x and y coordinates the camera can have.
	public Vector2 minXAndY;		// The minimum x and y coordinates the camera can have.
	public int numofp;
	public Transform Player1;
	public Transform Player2;
	public Transform Player3;
	public Transform player;




	/// <summary>
	/// Tracking runs in FixedUpdate, so Time.deltaTime there gives the fixed timestep.
	/// </summary>
	public	void	FixedUpdate ()
	{
		TrackPlayer();	
	}
	
	
	public	void	TrackPlayer ()
	{
		// Inside the margin the camera stays put; outside it, it closes xSmooth*deltaTime of the
		// gap, e.g. 8 * 0.02 = 16% per step.
		float targetX = transform.position.x;
		float targetY = transform.position.y ;
		
		// By default the target x and y coordinates of the camera are it's current x and y coordinates.
		if(Mathf.Abs(transform.position.x - player.position.x) > xMargin)
			// If the player has moved beyond the x margin...
			targetX = Mathf.Lerp(transform.position.x, player.position.x, xSmooth * Time.deltaTime);
		
		// If the player has moved beyond the y margin...
		if(Mathf.Abs(transform.position.y - player.position.y) > yMargin)
			// ... the target y coordinate should be a Lerp between the camera's current y position and the player's current y position.
			targetY = Mathf.Lerp(transform.position.y, player.position.y, ySmooth * Time.deltaTime);
		
		// The target x and y coordinates should not be larger than the maximum or smaller than the minimum.
		targetX = Mathf.Clamp(targetX, minXAndY.x, maxXAndY.x);
		targetY = Mathf.Clamp(targetY, minXAndY.y, maxXAndY.y);
		
		// Set the camera's position to the target position with the same z component.
		transform.position = new Vector3(targetX, targetY, transform.position.z);
	}



	/// <summary>
	/// numofp picks the followed transform; any value other than 1 to 3 keeps the previous target.
	/// </summary>
	public	void	Update ()
	{

		if (numofp == 1) {
			player = Player1;	}
		if (numofp == 2) {
			player = Player2;
		}
		if (numofp == 3) {
			player = Player3;
		}



	}	


}
