/*
 * Counts levels whose saved LevelStar value is positive, for keys from ina up to but excluding
 * ine, and shows the count out of 30.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;


[Serializable]
public class levelstar : MonoBehaviour
{
	public int levels;

	public TextMesh levs;

	public int ina;

	public int ine;

	public virtual	void  Update()
	{
		levs.text = RuntimeServices.op_Addition( levels, "/30" );
	}

	public virtual	void  Main()
	{
		// levels is never reset, so each call adds on top of the current count.
		for ( var a = ina; a < ine; a++ ) {
			if ( PlayerPrefs.GetInt( RuntimeServices.op_Addition( "LevelStar", a ) ) > 0 ) levels++;
		}
	}
}
