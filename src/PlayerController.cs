using UnityEngine;

[System.Serializable]
	public class PlayerController : MonoBehaviour
{
	public GUITexture jumpButton;
	public GUITexture guiLeft;
	public GUITexture guiRight;
	public float maxSpeed;
	public float JumpSpeed;
	public bool isGrounded;
	public bool isFacingRight = true;
	public bool buttonL;
	public bool buttonR;
	public Transform groundCheck;
	public float groundRadius;
	public LayerMask whatIsGround;



	/// <summary>
	/// The buttons are held while a touch lies on them; a touch on jumpButton jumps only from the ground.
	/// </summary>
	public	void	Update ()
	{
		buttonL = false;
		buttonR = false;
		foreach (Touch touch in Input.touches) {
			if (guiLeft.HitTest(touch.position))
				buttonL = true;
			if (guiRight.HitTest(touch.position))
				buttonR = true;
			if (jumpButton.HitTest(touch.position) && isGrounded)
				rigidbody2D.velocity = new Vector2(rigidbody2D.velocity.x, JumpSpeed);
		}
	}



	public	void	FixedUpdate ()
	{
		isGrounded = Physics2D.OverlapCircle(groundCheck.position, groundRadius, whatIsGround);
		float move = 0;
		if (buttonL)
			move = -maxSpeed;
		if (buttonR)
			move = maxSpeed;
		rigidbody2D.velocity = new Vector2(move, rigidbody2D.velocity.y);
		// The facing follows the last direction moved; standing still keeps it.
		if (move < 0)
			isFacingRight = false;
		if (move > 0)
			isFacingRight = true;
	}
}
