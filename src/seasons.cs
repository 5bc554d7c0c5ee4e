/*
 * Locks or unlocks a season entry by comparing the saved Level with lev. Start hides the text,
 * star, horn and level count and swaps to season2 when locked. Update reverses this once Level
 * reaches lev.
 */
using System;
using UnityEngine;


[Serializable]
public class seasons : MonoBehaviour
{
	public Collider2D season;

	public Collider2D season2;

	public SpriteRenderer locked;

	public MeshRenderer text;

	public int lev;

	public SpriteRenderer star;

	public MeshRenderer levs;

	public SpriteRenderer horn;

	public virtual	void  Start()
	{
		if ( PlayerPrefs.GetInt("Level") < lev ) {
			text.enabled = false;
			season.enabled = false;
			season2.enabled = true;
			locked.enabled = true;
			star.enabled = false;
			horn.enabled = false;
			levs.enabled = false;
		}
	}

	/// <summary>
	/// For example, with lev 3, a Level of 2 stays locked and a Level of 3 unlocks. Nothing here
	/// relocks if Level drops.
	/// </summary>
	public virtual	void  Update()
	{
		if (PlayerPrefs.GetInt("Level") >= lev ) {
			locked.enabled = false;
			text.enabled = true;
			season.enabled = true;
			season2.enabled = false;
			star.enabled = true;
			horn.enabled = true;
			levs.enabled = true;
		}
	}
	public virtual void Main() {}
}
