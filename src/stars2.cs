/*
 * Sums the saved LevelStar values for keys ina through ine minus one into StarCount and shows it
 * out of 90.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class stars2 : MonoBehaviour
{
	public int StarCount;

	public TextMesh score;

	public int ina;

	public int ine;

	public virtual	void  Update()
	{
		score.text = RuntimeServices.op_Addition( StarCount, "/90" );
	}

	public virtual	void  Main()
	{
		// Raw values are added; e.g. stars of 3, 2 and 0 give 5. StarCount is never reset between
		// calls.
		for ( var a = ina; a < ine; a++ ) {
			StarCount += PlayerPrefs.GetInt( RuntimeServices.op_Addition( "LevelStar", a ) ) ;
		}
	}
}
