/*
 * Marks its own object in Awake so it survives later scene loads instead of being destroyed.
 */
using UnityEngine;

[System.Serializable]
	public class DontDestoy : MonoBehaviour
{
	public GameObject go;




	public	void	Awake ()
	{
		DontDestroyOnLoad(
						gameObject );
	}






	public	void	Update ()
	{
		if (Application.loadedLevel < 11) {
			
			if(Application.loadedLevel != 0)
			{
				



			}
			
			
		}

	}	


}
