using UnityEngine;

public class NextLevelInfo : MonoBehaviour {
	private PackedSprite background;
	
	//To show only mode
	public PackedSprite gameModes;
	public TextMesh levelName;
	public TextMesh songTitle;
	
	public TextMesh durationL;
	private LevelManager levelManager;
	
	public TextMesh levelText;
	public TextMesh songText;
	public TextMesh durationText;

	void Start () {
		// Needs an object tagged LevelManager. GetComponent by string returns Component, hence the
		// cast.
		levelManager = (LevelManager) GameObject.FindWithTag("LevelManager").GetComponent("LevelManager");
		
		// Throws if no levels were loaded.
		Level l = levelManager.GetLevel(0);
		
		TextMesh text = this.GetComponentInChildren<TextMesh>();
		text.text = "Level "+l.GetNumber();
	}
	
	public void Hide () {
		PackedSprite background = this.GetComponent<PackedSprite>();
		background.hidden = true;
		
		//levelText, songText and durationText are presumed to always show when background shows.
		//further hiding is done by not hiding the parent PackedSprite background
		levelText.text = "";
		songText.text = "";
		durationText.text = "";
		
		gameModes.hidden = true;
		levelName.text = "";
		songTitle.text = "";
		durationL.text = "";
	}
	
	//Show is being used only for showing actual level change, info of upcoming level 
	public void Show  (Level nextLevel) {
		//background is only the pink background
		PackedSprite background = this.GetComponent<PackedSprite>();
		background.hidden = false;
		//levelText, songText and durationText are presumed to always show when background shows.
		//further hiding is done by not hiding the parent PackedSprite background
		
		gameModes.hidden = false;
		levelName.text = nextLevel.Title;
		songTitle.text = nextLevel.Name;
		int duration = nextLevel.GetSong().GetDuration();
		// Minutes, then zero-padded seconds: 125 seconds shows 2:05.
		durationL.text = string.Format("{0}:{1:00}", duration / 60, duration % 60);
		
		// SetFrames takes a zero-based index, so each case uses its commented frame number minus
		// one. Talent and unlisted modes keep whatever frame was shown before.
		switch (nextLevel.GetGameMode()){
		case EGAMEMODES.Rotate://frame 2
			gameModes.SetFrames(new int[] { 1 } ); break;
		case EGAMEMODES.Switch: //frame 4
			gameModes.SetFrames(new int[] { 3 } ); break;
		case EGAMEMODES.Balance: //frame 7
			gameModes.SetFrames(new int[] { 6 } ); break;
		case EGAMEMODES.Hype://frame 6
			gameModes.SetFrames(new int[] { 5 } ); break;
		case EGAMEMODES.Trick: //frame 7
			gameModes.SetFrames(new int[] { 6 } ); break;
		case EGAMEMODES.Speaker: //frame 10
			gameModes.SetFrames(new int[] { 9 } ); break;
		case EGAMEMODES.Beat: //frame 11
			gameModes.SetFrames(new int[] { 10 } ); break;
		case EGAMEMODES.FreeStage: //frame 11
			gameModes.SetFrames(new int[] { 10 } ); break;
		case EGAMEMODES.Talent:
			break;
		default: 
			break;
		}	
	}
	
	void Update () {
	}
}
