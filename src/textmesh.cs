using System;
using UnityEngine;


[Serializable]
public class textmesh : MonoBehaviour
{
	public TextMesh color;

	public virtual	void  Update()
	{
		// Color is a struct property, so it is copied, changed and assigned back. Alpha rises 0.07
		// per frame, about 15 frames from 0 to 1.
		var a = color.color.a + 0.07f;
		var i = color.color;
		i.a = a;
		color.color = i;
	}
	public virtual void Main() {}
}
