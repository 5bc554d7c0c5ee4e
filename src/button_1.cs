/*
 * While anything stays in the trigger, the Enabled sprite shows and the Start flag is set. On
 * exit, Disabled shows at once, and after sec seconds the animator switches to Start1.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class button_1 : MonoBehaviour
{
	public SpriteRenderer Enabled;

	public SpriteRenderer Disabled;

	public BoxCollider2D ButCollider;

	public Animator anim;

	public AudioClip sound;

	public int sec;

	public virtual	void  OnTriggerStay2D( Collider2D other  )
	{
		Disabled.enabled = false;
		Enabled.enabled = true;
		anim.SetBool( "Start", true ) ;
		anim.SetBool( "Start1", false ) ;
	}

	/// <summary>
	/// Because this returns IEnumerator, Unity runs the exit handler as a coroutine, so the wait
	/// does not stall the frame.
	/// </summary>
	public virtual	IEnumerator OnTriggerExit2D( Collider2D other  )
	{
		Disabled.enabled = true;
		Enabled.enabled = false;
		yield return new WaitForSeconds(sec) ;
		anim.SetBool( "Start1", true ) ;
		anim.SetBool( "Start", false ) ;
	}
	public virtual void Main() {}
}
