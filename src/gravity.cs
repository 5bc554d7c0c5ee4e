/*
 * While objectcoll is inside this trigger, ind stays true, and @object is pushed along its own
 * right axis by power.
 */
using System;
using UnityEngine;


[Serializable]
public class gravity : MonoBehaviour
{
	public GameObject @object;

	public Collider2D objectcoll;

	public float power;

	public bool ind;

	public virtual	void  Update()
	{
		// The force is added in Update, so the total push grows with the frame rate.
		if ( ind ) @object.GetComponent<Rigidbody2D>().AddForce( @object.GetComponent<Transform>().right * power ) ;
	}

	public virtual	void  OnTriggerEnter2D( Collider2D other  )
	{
		if ( other == this.objectcoll ) ind = true ;
	}

	public virtual	void  OnTriggerExit2D( Collider2D other  )
	{
		if ( other == this.objectcoll ) ind = false ;
	}
	public virtual void Main() {}
}
