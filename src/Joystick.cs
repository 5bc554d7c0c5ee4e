using UnityEngine;

[System.Serializable]
	public class Joystick : MonoBehaviour
{
	public Vector2 position;



	/// <summary>
	/// A touch inside this object's GUITexture gives its offset from the centre, -1 to 1 on each axis; no touch
	/// inside gives zero.
	/// </summary>
	public	void	Update ()
	{
		Rect rect = GetComponent<GUITexture>().pixelInset;
		position = Vector2.zero;
		foreach (Touch touch in Input.touches) {
			if (rect.Contains(touch.position))
				position = new Vector2((touch.position.x - rect.x) / rect.width * 2 - 1, (touch.position.y - rect.y) / rect.height * 2 - 1);
		}
	}
}
