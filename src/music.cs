/*
 * Keeps the music alive across scene loads, destroys any other object named GameObject every
 * frame, and starts SoundClip in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class music : MonoBehaviour
{
	public AudioClip SoundClip;

	public AudioSource SoundSource;

	public GameObject p;

	public music() {
		p = GameObject.Find( "GameObject" );
	}

	public virtual	void  Awake()
	{
		GameObject.DontDestroyOnLoad( this.gameObject );
	}

	public virtual	void  Update()
	{
		p = GameObject.Find( "GameObject" );
		// Skipping itself keeps this copy alive. Once renamed OldGameMusic, Find no longer returns
		// it, so a newer object with that name is destroyed instead.
		if ( p == this.gameObject ) p = null;
		GameObject.Destroy( p );
		// Audio plays only in scene 0 and in scenes 11 and up; e.g. scene 5 disables the source.
		if ( Application.loadedLevel < 11 &&  Application.loadedLevel != 0 ) SoundSource.enabled = false ;
		else  SoundSource.enabled = true ;
		if ( Application.loadedLevel > 0 ) this.gameObject.name = "OldGameMusic";
	}

	public virtual	void  Start()
	{
		SoundSource.clip = SoundClip;
		SoundSource.Play();
	}
	public virtual void Main() {}
}
