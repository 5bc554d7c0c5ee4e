/*
 * Each frame, moves this object to the target's position and, when faceForward is set, also
 * matches the target's forward direction.
 */
using System;
using UnityEngine;


[Serializable]
public class FollowTransform : MonoBehaviour
{
	public Transform targetTransform;

	public bool faceForward;

	private Transform thisTransform;

	public virtual	void  Start()
	{
		thisTransform = this.transform;
	}

	public virtual	void  Update()
	{
		thisTransform.position = targetTransform.position;
		if ( faceForward ) thisTransform.forward = targetTransform.forward;
	}
	public virtual void Main() {}
}
