/*
 * Moves the object of any collider that enters this trigger to aa's position.
 */
using System;
using UnityEngine;


[Serializable]
public class teleport : MonoBehaviour
{
	public Transform aa;

	public virtual	void  OnTriggerEnter2D( Collider2D person  )
	{
		person.gameObject.transform.position = aa.position;
	}
	public virtual void Main() {}
}
