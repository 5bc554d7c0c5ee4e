/*
 * Pushes the referenced collider's rigidbody upward by force every frame.
 */
using UnityEngine;

[System.Serializable]
	public class Ballon : MonoBehaviour
{
	public float force;
	public BoxCollider2D GO;
	


	public	void	Update ()
	{
		GO.gameObject.rigidbody2D.AddForce( Vector2.up * force);
	
	}
}
