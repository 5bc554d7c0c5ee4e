using System;
using UnityEngine;


[Serializable]
public class tolchok : MonoBehaviour
{
	public Transform ab;

	public LayerMask tolcat;

	public float groundRadius = 0.7f;

	public GameObject Player;

	public Animator anim;

	private bool touching;

	private bool leftHeld;

	private bool rightHeld;

	public virtual	void  Update()
	{
		// touching is true when any collider on the tolcat layers lies within groundRadius of ab.
		touching = UnityEngine.Physics2D.OverlapCircle( ab.position, groundRadius, tolcat );
		if ( Player.GetComponent<PlayerController>().buttonL ) leftHeld = true ;
		else  leftHeld = false ;
		if ( Player.GetComponent<PlayerController>().buttonR ) rightHeld = true ;
		else  rightHeld = false ;
		// Each speed flag is set only while its button is held and touching holds.
		if ( leftHeld && touching ) anim.SetBool( "Speed1", true ) ;
		else  anim.SetBool( "Speed1", false ) ;
		if ( rightHeld && touching ) anim.SetBool( "Speed2", true ) ;
		else  anim.SetBool( "Speed2", false ) ;

	}
	public virtual void Main() {}
}
