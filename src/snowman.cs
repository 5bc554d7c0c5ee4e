/*
 * When the player collider enters, deactivates v and activates waluni, swapping one object for the
 * other.
 */
using System;
using UnityEngine;


[Serializable]
public class snowman : MonoBehaviour
{
	public GameObject v;

	public Collider2D player;

	public GameObject waluni;

	public virtual	void  OnTriggerEnter2D( Collider2D other  )
	{
		if ( other == player ) {
			v.SetActive(false) ;
			waluni.SetActive(true) ;
		}
	}
	public virtual void Main() {}
}
