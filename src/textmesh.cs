/*
 * Raises the text's alpha by 0.07 each frame, so it reaches full opacity from zero in about 15
 * frames.
 */
using System;
using UnityEngine;


[Serializable]
public class textmesh : MonoBehaviour
{
	public TextMesh color;

	public virtual	void  Update()
	{
		var textColor = color.color;
		textColor.a += 0.07f;
		color.color = textColor;
	}
	public virtual void Main() {}
}
