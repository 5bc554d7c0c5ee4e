/// <summary>
/// Tracks a level's star count, shows up to three star objects in a timed sequence once the mission
/// ends, and saves progress to PlayerPrefs. Update runs every frame and reads the MissionManager on
/// the same object. While that manager reports end, Update counts timeT down and adds the
/// end-of-level stars. It writes the unlocked level and this level's best star count only when they
/// beat the saved values. Object pickups raise MaxStar from outside, so the stars shown depend on
/// both sources.
/// </summary>
[System.Serializable]
public class MissionPrefs : UnityEngine.MonoBehaviour
{
	public int nlevel;
	
	public int levelLock;
	
	public int MaxStar;
	
	public int Level;
	
	public bool star1;
	
	public bool star2;
	
	public UnityEngine.GameObject object1;
	
	public UnityEngine.GameObject object2;
	
	public UnityEngine.GameObject object3;
	
	public float timeT = 7F;
	
	public virtual void Update()
	{
		// Stars appear in order as timeT falls. Starting from 7, they show about 3, 4 and 5
		// seconds after end, because timeT only drops while end is set.
		if (MaxStar == 1)
		{
			if (!(timeT >= 4))
			{
				object1.SetActive(true);
			}
		}
		if (MaxStar == 2)
		{
			if (!(timeT >= 4))
			{
				object1.SetActive(true);
			}
			if (!(timeT >= 3))
			{
				object2.SetActive(true);
			}
		}
		if (MaxStar == 3)
		{
			if (!(timeT >= 4))
			{
				object1.SetActive(true);
			}
			if (!(timeT >= 3))
			{
				object2.SetActive(true);
			}
			if (!(timeT >= 2))
			{
				object3.SetActive(true);
			}
		}
		if (this.gameObject.GetComponent<MissionManager>().end)
		{
			timeT -= UnityEngine.Time.deltaTime;
			// The star2 flag makes this a one-time award; without it MaxStar would rise every
			// frame after end.
			if (!star2)
			{
				MaxStar++;
				star2 = true;
			}
			// A second one-time star is given only while timer2 is above -0.9.
			if (!(this.gameObject.GetComponent<MissionManager>().timer2 <= -0.9f))
			{
				if (!star1)
				{
					MaxStar++;
					star1 = true;
				}
			}
		}
		levelLock = nlevel;
		// The saved level is only raised, never lowered, and only after end.
		if (UnityEngine.PlayerPrefs.GetInt("Level") < levelLock)
		{
			if (this.gameObject.GetComponent<MissionManager>().end)
			{
				UnityEngine.PlayerPrefs.SetInt("Level", levelLock);
			}
		}
		// The key joins "LevelStar" with Level, so Level 3 reads LevelStar3, which keeps a
		// separate best count per level.
		var savedStars = UnityEngine.PlayerPrefs.GetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("LevelStar", this.Level));
		if (savedStars < MaxStar)
		{
			if (this.gameObject.GetComponent<MissionManager>().end)
			{
				UnityEngine.PlayerPrefs.SetInt(Boo.Lang.Runtime.RuntimeServices.op_Addition("LevelStar", this.Level), MaxStar);
				UnityEngine.PlayerPrefs.Save();
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
