/// <summary>
/// Switches which of three player characters receives the on-screen controls. Each instance acts as
/// a selector button, and its isPlayer flag decides which character a click selects. A click gives
/// the real Jump, left and right textures to that character's PlayerController and hands the other
/// two Fake2. It also swaps the enabled and disabled button sprites, tells the camera and the
/// MissionManager the chosen number, and plays a random clip. Start makes character 3 the first
/// choice, and Update reads MissionManager.many1 each frame so the indicators follow the shared
/// selection.
/// </summary>
[System.Serializable]
public class PlayerChanger : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject player1;
	
	public UnityEngine.GameObject player2;
	
	public UnityEngine.GameObject player3;
	
	/// <summary>
	/// Enabled-state button sprites, one per character; exactly one is shown, the one for the
	/// selected character.
	/// </summary>
	public UnityEngine.GameObject EButton1;
	
	public UnityEngine.GameObject EButton2;
	
	public UnityEngine.GameObject EButton3;
	
	/// <summary>
	/// Disabled-state button sprites; each is shown for every unselected character, the opposite of
	/// the matching EButton.
	/// </summary>
	public UnityEngine.GameObject DButton1;
	
	public UnityEngine.GameObject DButton2;
	
	public UnityEngine.GameObject DButton3;
	
	/// <summary>
	/// Placeholder texture given to the two unselected characters in place of Jump, left and right,
	/// so their PlayerController keeps a reference but not the real buttons.
	/// </summary>
	public UnityEngine.GUITexture Fake2;
	
	public UnityEngine.GUITexture Jump;
	
	public UnityEngine.GUITexture left;
	
	public UnityEngine.GUITexture right;
	
	/// <summary>
	/// Decides which character a click on this object selects. If more than one flag is set, every
	/// set branch runs in order and the last one wins.
	/// </summary>
	public bool isPlayer1;
	
	public bool isPlayer2;
	
	public bool isPlayer3;
	
	/// <summary>
	/// Per-frame copies of the selection, taken from Manager.many1. Exactly one is true when many1
	/// is 1, 2 or 3; for any other value they keep their last state.
	/// </summary>
	public bool pt1;
	
	public bool pt2;
	
	public bool pt3;
	
	/// <summary>
	/// Clips for the selection sound; each click picks one at random, so the array must hold at
	/// least one clip.
	/// </summary>
	public UnityEngine.AudioClip[] Playeraudio = new UnityEngine.AudioClip[1];
	
	public UnityEngine.GameObject camera1;
	
	public int Pnum;
	
	/// <summary>
	/// Indicator objects for the three characters. Update keeps only the selected one active and
	/// hides its sprite when the matching Manager flag p1, p2 or p3 is set.
	/// </summary>
	public UnityEngine.GameObject isP1;
	
	public UnityEngine.GameObject isP2;
	
	public UnityEngine.GameObject isP3;
	
	/// <summary>
	/// Shared selection state: many1 holds the chosen character number, and p1 to p3 hide the
	/// indicator sprites.
	/// </summary>
	public MissionManager Manager;
	
	public virtual void Start()
	{
		// Starts with character 3 selected: its indicator is active, it gets the real controls,
		// and the sprites below match that choice. Start does not set many1 or the camera's
		// numofp, so those keep their scene values until the first click.
		this.isP3.SetActive(true);
		this.player1.GetComponent<PlayerController>().jumpButton = this.Fake2;
		this.player3.GetComponent<PlayerController>().jumpButton = this.Jump;
		this.player2.GetComponent<PlayerController>().jumpButton = this.Fake2;
		this.player1.GetComponent<PlayerController>().guiLeft = this.Fake2;
		this.player3.GetComponent<PlayerController>().guiLeft = this.left;
		this.player2.GetComponent<PlayerController>().guiLeft = this.Fake2;
		this.player1.GetComponent<PlayerController>().guiRight = this.Fake2;
		this.player3.GetComponent<PlayerController>().guiRight = this.right;
		this.player2.GetComponent<PlayerController>().guiRight = this.Fake2;
		this.EButton1.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
		this.EButton3.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
		this.EButton2.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
		this.DButton1.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
		this.DButton3.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
		this.DButton2.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
	}
	
	public virtual void OnMouseDown()
	{
		if (this.isPlayer1)
		{
			this.Manager.many1 = 1;
			this.camera1.GetComponent<CameraFollow>().numofp = 1;
			this.player1.GetComponent<PlayerController>().jumpButton = this.Jump;
			this.player2.GetComponent<PlayerController>().jumpButton = this.Fake2;
			this.player3.GetComponent<PlayerController>().jumpButton = this.Fake2;
			this.player1.GetComponent<PlayerController>().guiLeft = this.left;
			this.player2.GetComponent<PlayerController>().guiLeft = this.Fake2;
			this.player3.GetComponent<PlayerController>().guiLeft = this.Fake2;
			this.player1.GetComponent<PlayerController>().guiRight = this.right;
			this.player2.GetComponent<PlayerController>().guiRight = this.Fake2;
			this.player3.GetComponent<PlayerController>().guiRight = this.Fake2;
			this.DButton1.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.DButton2.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
			this.DButton3.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
			this.EButton1.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
			this.EButton2.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.EButton3.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			// Random.Range with integer bounds excludes the upper bound, so a three-clip array
			// gives index 0, 1 or 2.
			this.GetComponent<UnityEngine.AudioSource>().clip = this.Playeraudio[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(this.Playeraudio))];
			this.GetComponent<UnityEngine.AudioSource>().Play();
		}
		if (this.isPlayer2)
		{
			this.Manager.many1 = 2;
			this.camera1.GetComponent<CameraFollow>().numofp = 2;
			this.player1.GetComponent<PlayerController>().jumpButton = this.Fake2;
			this.player2.GetComponent<PlayerController>().jumpButton = this.Jump;
			this.player3.GetComponent<PlayerController>().jumpButton = this.Fake2;
			this.player1.GetComponent<PlayerController>().guiLeft = this.Fake2;
			this.player2.GetComponent<PlayerController>().guiLeft = this.left;
			this.player3.GetComponent<PlayerController>().guiLeft = this.Fake2;
			this.player1.GetComponent<PlayerController>().guiRight = this.Fake2;
			this.player2.GetComponent<PlayerController>().guiRight = this.right;
			this.player3.GetComponent<PlayerController>().guiRight = this.Fake2;
			this.DButton1.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
			this.DButton2.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.DButton3.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
			this.EButton1.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.EButton2.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
			this.EButton3.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.GetComponent<UnityEngine.AudioSource>().clip = this.Playeraudio[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(this.Playeraudio))];
			this.GetComponent<UnityEngine.AudioSource>().Play();
		}
		if (this.isPlayer3)
		{
			// The character-3 branch sets the same state as the other two branches but plays the
			// sound first.
			this.Manager.many1 = 3;
			this.GetComponent<UnityEngine.AudioSource>().clip = this.Playeraudio[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(this.Playeraudio))];
			this.GetComponent<UnityEngine.AudioSource>().Play();
			this.camera1.GetComponent<CameraFollow>().numofp = 3;
			this.player1.GetComponent<PlayerController>().jumpButton = this.Fake2;
			this.player2.GetComponent<PlayerController>().jumpButton = this.Fake2;
			this.player3.GetComponent<PlayerController>().jumpButton = this.Jump;
			this.player1.GetComponent<PlayerController>().guiLeft = this.Fake2;
			this.player2.GetComponent<PlayerController>().guiLeft = this.Fake2;
			this.player3.GetComponent<PlayerController>().guiLeft = this.left;
			this.player1.GetComponent<PlayerController>().guiRight = this.Fake2;
			this.player2.GetComponent<PlayerController>().guiRight = this.Fake2;
			this.player3.GetComponent<PlayerController>().guiRight = this.right;
			this.DButton1.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
			this.DButton2.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
			this.DButton3.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.EButton1.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.EButton2.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
			this.EButton3.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
		}
	}
	
	public virtual void Update()
	{
		// Any selector instance may have set many1, so each instance reads it here instead of
		// relying on its own click.
		if (this.Manager.many1 == 1)
		{
			this.pt2 = false;
			this.pt3 = false;
			this.pt1 = true;
		}
		if (this.Manager.many1 == 2)
		{
			this.pt1 = false;
			this.pt3 = false;
			this.pt2 = true;
		}
		if (this.Manager.many1 == 3)
		{
			this.pt1 = false;
			this.pt2 = false;
			this.pt3 = true;
		}
		// The p1 flag only hides the indicator's sprite; the SetActive calls below still decide
		// which indicator object is active at all.
		if (this.Manager.p1)
		{
			this.isP1.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
		}
		else
		{
			this.isP1.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
		}
		// Only one pt flag can be true after the many1 checks above, so only one of these blocks
		// switches the indicators each frame.
		if (this.pt1)
		{
			this.isP2.SetActive(false);
			this.isP3.SetActive(false);
			this.isP1.SetActive(true);
		}
		if (this.Manager.p2)
		{
			this.isP2.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
		}
		else
		{
			this.isP2.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
		}
		if (this.pt2)
		{
			this.isP1.SetActive(false);
			this.isP3.SetActive(false);
			this.isP2.SetActive(true);
		}
		if (this.Manager.p3)
		{
			this.isP3.GetComponent<UnityEngine.SpriteRenderer>().enabled = false;
		}
		else
		{
			this.isP3.GetComponent<UnityEngine.SpriteRenderer>().enabled = true;
		}
		if (this.pt3)
		{
			this.isP2.SetActive(false);
			this.isP1.SetActive(false);
			this.isP3.SetActive(true);
		}
	}
	
	public virtual void Main()
	{
	}
}
