/*
 * Serializable pair of 2D corners, min and max, editable in the inspector.
 */
using System;
using UnityEngine;


[Serializable]
public class Boundary
{
	public Vector2 min;

	public Vector2 max;
}
