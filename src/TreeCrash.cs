/*
 * The first time the player collider enters this trigger, plays the tree clip at this spot, sets
 * the animator's Start flag and enables coll.
 */
using System;
using UnityEngine;

[Serializable]
public class TreeCrash : MonoBehaviour
{
	public Collider2D player;

	public Collider2D coll;

	public Animator anim;

	public AudioClip tree;

	public int t;

	public virtual	void  OnTriggerEnter2D( Collider2D other  )
	{
		if ( other == player && t == 0 )
		{
			AudioSource.PlayClipAtPoint( tree, this.transform.position ) ;
			anim.SetBool( "Start", true ) ;
			coll.enabled = true;
			// Setting t to 1 blocks every later entry.
			t = 1;
		}
	}

	public virtual void Main() {}
}
