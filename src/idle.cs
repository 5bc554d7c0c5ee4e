/*
 * Sets the animator's Start flag every frame while da is true.
 */
using System;
using UnityEngine;


[Serializable]
public class idle : MonoBehaviour
{
	public bool da;

	public Animator anim;

	public virtual	void  Update()
	{
		if ( da ) anim.SetBool( "Start", true ) ;
	}
	public virtual void Main() {}
}
