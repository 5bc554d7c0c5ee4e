/*
 * Destructible ice with hit points: player colliders touching its trigger lower hp, Update changes
 * the sprite at 75, 50 and 25, and the object is destroyed once hp falls below 1.
 */
using System;
using UnityEngine;


[Serializable]
public class ldina : MonoBehaviour
{
	public GameObject player1;

	public GameObject player2;

	public GameObject player3;

	public GameObject GO;

	public int hp = 100;

	private bool minus;

	public Sprite ice1;

	public Sprite ice2;

	public Sprite ice3;

	public virtual	void  Update()
	{
		// A sprite changes only when hp lands exactly on a mark; e.g. 80 minus 25 gives 55, which
		// skips ice2 until 5-point steps reach 50.
		if ( hp == 75 ) GO.GetComponent<SpriteRenderer>().sprite = ice1 ;
		if ( hp == 50 ) GO.GetComponent<SpriteRenderer>().sprite = ice2 ;
		if ( hp == 25 ) GO.GetComponent<SpriteRenderer>().sprite = ice3 ;
		if ( hp < 1 ) GameObject.Destroy( this.gameObject );
	}

	public virtual	void  OnTriggerEnter2D( Collider2D other  )
	{
		if ( other == player1.GetComponent<BoxCollider2D>() ) hp -= 100;
		// A player2 entry costs 25, or 125 when its PD.WD is also set.
		if ( other == player2.GetComponent<BoxCollider2D>() ) hp -= 25;
		if ( ( other == player2.GetComponent<BoxCollider2D>() ) && ( player2.GetComponent<PD>().WD ) ) hp -= 100;
		if ( ( other == player3.GetComponent<BoxCollider2D>() ) && ( player3.GetComponent<PD>().WD ) ) hp -= 100;
	}

/// <summary>
/// This runs on each stay callback, so losses repeat: a TD player costs 5 each time, or 105 if the
/// other player has WD set.
/// </summary>
public virtual	void  OnTriggerStay2D( Collider2D other  )
	{
		if ( ( other == player2.GetComponent<BoxCollider2D>() ) && ( player2.GetComponent<PD>().WD ) ) hp -= 100;
		if ( ( other == player3.GetComponent<BoxCollider2D>() ) && ( player3.GetComponent<PD>().WD ) ) hp -= 100;
		if ( ( ( other == player2.GetComponent<BoxCollider2D>() ) && ( player2.GetComponent<PD>().TD ) ) && ( player3.GetComponent<PD>().WD ) ) hp -= 100;
		if ( ( ( other == player3.GetComponent<BoxCollider2D>() ) && ( player3.GetComponent<PD>().TD ) ) && ( player2.GetComponent<PD>().WD ) ) hp -= 100;
		if ( ( other == player3.GetComponent<BoxCollider2D>() ) && ( player3.GetComponent<PD>().TD ) ) hp -= 5;
		if ( ( other == player2.GetComponent<BoxCollider2D>() ) && ( player2.GetComponent<PD>().TD ) ) hp -= 5;
	}
	public virtual void Main() {}
}
