/*
 * An empty MonoBehaviour component with no fields or callbacks.
 */
using UnityEngine;

[System.Serializable]
	public class FlipControl : MonoBehaviour
{
	
	




}
