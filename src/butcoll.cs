/*
 * Any trigger entry disables coll and swaps the Disabled sprite for the Enabled one.
 */
using System;
using UnityEngine;


[Serializable]
public class butcoll : MonoBehaviour
{
	public SpriteRenderer Enabled;

	public SpriteRenderer Disabled;

	public BoxCollider2D ButCollider;

	public AudioClip sound;

	public Collider2D coll;
	/// <summary>
	/// Other is never compared, so any collider triggers this.
	/// </summary>
	public virtual	void  OnTriggerEnter2D( Collider2D Other  )
	{
		coll.enabled = false;
		Disabled.enabled = false;
		Enabled.enabled = true;
	}
	public virtual void Main() {}
}
