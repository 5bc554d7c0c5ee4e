/*
 * While the chosen collider stays in this trigger, pushes its body upward by power on each stay
 * callback.
 */
using System;
using UnityEngine;

[Serializable]
public class WaterPhysic : MonoBehaviour
{
	public float power;

	public Collider2D @object;

	public virtual	void  OnTriggerStay2D( Collider2D coll  )
	{
		if ( coll == this.@object ) coll.gameObject.rigidbody2D.AddForce( ( Vector2.up * this.power ) ) ;
	}

	public virtual void Main() {}
}
