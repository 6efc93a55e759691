/*
 * Draws one tile on a level-select screen: a ring, an icon and four star markers that show whether
 * a level is unlocked and how many of its modes are solved, all read from Settings. Callers must
 * call SetLevel before InitData, because InitData reads the stored level number. InitPosition
 * places the tile. When the level equals Settings.LEVEL, the ring switches to its current style
 * and a repeating scale pulse starts a tenth of a second later through Anime.
 */
using UnityEngine;

public class LevelSprite : MonoBehaviour {
	public tk2dTextMesh text;
	public tk2dSprite locker;
	public tk2dSprite icon;
	public tk2dSprite ring;
    public tk2dSprite mode1;
    public tk2dSprite mode2;
    public tk2dSprite mode3;
    public tk2dSprite mode4;
	
	private int level;
	private RingStyle ringStyle;
	private Transform _transform;
	
	void Awake() {
		_transform = transform;
		
		// In debug builds the label is shown and moved forward on z so it draws in front of the
		// sprites. Otherwise the label is hidden.
		if(Constants.DEBUG && text != null) {
			text.gameObject.SetActive(true);
			text.transform.localPosition = new Vector3(0, 0, -5f);
		} else if(text != null) {
			text.gameObject.SetActive(false);
		}
	}
	
	public void SetLevel(int level, int real_level) {
		this.level = level;
		
		if(Constants.DEBUG && text != null) {
			text.text = real_level.ToString();
		}
	}
	
	public void InitData() {
		if(Settings.IsLevelEnabled(level)) {
			SetRingStyle(RingStyle.ENABLED);
			
			icon.color = Color.white;
		    
		    mode1.gameObject.SetActive(true);
		    mode2.gameObject.SetActive(true);
		    mode3.gameObject.SetActive(true);
		    mode4.gameObject.SetActive(true);

            // Stars fill in order: the first unsolved mode and every mode after it turn black. For
            // example, with mode 1 solved and mode 2 unsolved, modes 2 to 4 are black even if mode
            // 3 is solved.
            if (!Settings.IsMode1Solved(level))
            {
                mode1.SetSprite("star_black");
                mode2.SetSprite("star_black");
                mode3.SetSprite("star_black");
                mode4.SetSprite("star_black");
		    } else if(!Settings.IsMode2Solved(level)) {
			    mode2.SetSprite("star_black");
			    mode3.SetSprite("star_black");
			    mode4.SetSprite("star_black");
		    } else if(!Settings.IsMode3Solved(level)) {
			    mode3.SetSprite("star_black");
			    mode4.SetSprite("star_black");
		    } else if(!Settings.IsMode4Solved(level)) {
			    mode4.SetSprite("star_black");
		    }
		} else {
			SetRingStyle(RingStyle.DISABLED);
			
			icon.color = Color.gray;
			
		    mode1.gameObject.SetActive(false);
		    mode2.gameObject.SetActive(false);
		    mode3.gameObject.SetActive(false);
		    mode4.gameObject.SetActive(false);
		}
		
		// This runs last so the current level overrides the enabled or disabled ring, even when
		// the level is locked.
		if(Settings.LEVEL == level) {
			SetRingStyle(RingStyle.CURRENT);
		}
	}
	
	public void InitPosition(float x, float y, float z) {
		_transform.localPosition = new Vector3(x, y, z);
	}
	
	public void SetRingStyle(RingStyle style) {
		ringStyle = style;
		
		switch(ringStyle) {
		case RingStyle.ENABLED:
			ring.SetSprite("ring0");
			break;
		case RingStyle.CURRENT:
			ring.SetSprite("ring2");
			// Anime is called by its string name, so renaming the method breaks the pulse.
			Invoke("Anime", 0.1f);
			break;
		case RingStyle.DISABLED:
			ring.SetSprite("ring1");
			break;
		default:
			ring.SetSprite("ring1");
			break;
		}
		
	}
	
	public void Anime() {
		// An existing TweenScale is reused, so a tile carries at most one.
		TweenScale tp = gameObject.GetComponent<TweenScale>();
		if(tp == null) {
			tp = gameObject.AddComponent<TweenScale>();
		}
		tp.method = UITweener.Method.EaseInOut;
		tp.style = UITweener.Style.PingPong;
		tp.duration = 1f;
		tp.from = transform.localScale;
		// Ping-pongs from the current scale to 0.1 larger on x and y, with z fixed at 1. For
		// example, a scale of (1,1,1) moves to (1.1,1.1,1) over one second.
		tp.to = new Vector3(transform.localScale.x + 0.1f, transform.localScale.y + 0.1f, 1f);
		tp.Play(true);
	}
}
