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

	private bool t0;

	private bool t;

	private bool t1;

	public virtual	void  Update()
	{
		// t0 is true when any collider on the tolcat layers lies within groundRadius of ab.
		t0 = UnityEngine.Physics2D.OverlapCircle( ab.position, groundRadius, tolcat );
		if ( Player.GetComponent<PlayerController>().buttonL ) t = true ;
		else  t = false ;
		if ( Player.GetComponent<PlayerController>().buttonR ) t1 = true ;
		else  t1 = false ;
		// Each speed flag is set only while its button is held and t0 holds.
		if ( t && t0 ) anim.SetBool( "Speed1", true ) ;
		else  anim.SetBool( "Speed1", false ) ;
		if ( t1 && t0 ) anim.SetBool( "Speed2", true ) ;
		else  anim.SetBool( "Speed2", false ) ;

	}
	public virtual void Main() {}
}
