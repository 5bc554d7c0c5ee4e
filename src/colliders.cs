/*
 * A click toggles season colliders in pairs: an assigned next1 enables seasons 3 and 4 and
 * disables 1 and 2, and an assigned next2 does the reverse.
 */
using System;
using UnityEngine;


[Serializable]
public class colliders : MonoBehaviour
{
	public Collider2D next1;

	public Collider2D next2;

	public Collider2D Season1;

	public Collider2D Season2;

	public Collider2D Season3;

	public Collider2D Season4;

	public virtual	void  OnMouseDown()
	{
		if ( next1 ) {
			Season1.enabled = false;
			Season2.enabled = false;
			Season3.enabled = true;
			Season4.enabled = true;
		}
		// If both are assigned, this block runs last and wins.
		if ( next2 ) {
			Season1.enabled = true;
			Season2.enabled = true;
			Season3.enabled = false;
			Season4.enabled = false;
		}
	}
	public virtual void Main() {}
}
