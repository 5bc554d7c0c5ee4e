/*
 * On click, Move plays Flip1 and shows Back1, and Back plays Flip2 and shows Move1. Start clears
 * both flags and shows only Move1.
 */
using UnityEngine;

[System.Serializable]
	public class BookFlip : MonoBehaviour
{
	public Animator animator;
	public bool Back;
	public bool Move;
	public GameObject Back1;
	public GameObject Move1;



	public	void	Start ()
	{
		animator.SetBool("Flip1",false);
		animator.SetBool("Flip2",false);
		Back1.SetActive(false);
		Move1.SetActive(true);
	}
	
	

	
	
	public	void	OnMouseDown ()
	{

		
		
		if (Move) {


			animator.SetBool("Flip2",false);
			animator.SetBool("Flip1",true);
			Move1.SetActive(false);
			Back1.SetActive(true);
		}
		// If both flags are set, this branch runs second and its state wins.
		if (Back) {
			
			animator.SetBool("Flip1",false);
			animator.SetBool("Flip2",true);
			Back1.SetActive(false);
			Move1.SetActive(true);
		
				}

	}	


}
