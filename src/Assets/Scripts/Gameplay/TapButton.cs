/*
 * Drives one of the two tap buttons: it takes beats for its key from the beat manager, shows the
 * button when a beat is meant for it, and moves a slider with iTween. ShowButtonWhenReady, started
 * by Play and by every Tap, waits for a beat, makes it tapBeat and calls SlideTowardsButton. When
 * that tween finishes it calls CompletedSlide, which reports the beat, destroys it and slides back
 * up. Update and the coroutine share nextBeat and the manager's per-key counter, and each takes a
 * beat only when nextBeat is empty.
 */
using UnityEngine;
using System.Collections;

public class TapButton : MonoBehaviour
{
    BeatManager beatManager;
    /// <summary>
    /// Beat taken from the manager for this key but not yet active; ShowButtonWhenReady moves it
    /// into tapBeat and clears it.
    /// </summary>
    BeatObject nextBeat;
    /// <summary>
    /// Beat the slider is moving for; Tap reads it unchecked, so a beat must have been promoted
    /// before Tap is called.
    /// </summary>
    BeatObject tapBeat;
    GUIScript guiScript;
    GameObject slider;
    PackedSprite sprite;
    PackedSprite sliderSprite;
    GameManager gameManager;
    ComboManager comboManager;
    ScoreManager scoreManager;
    PackedSprite tapSprite;
    public float minInterval;
    public int key; // 0 = left button, nonzero = right button

    bool hideButton;

    TauntManager tauntManager;
    public GameObject comboCounter;

    PackedSprite glow;

    /// <summary>
    /// Children named slider, TapSprite and TapGlow must exist under the button when it wakes; the
    /// managers are found later, in Start.
    /// </summary>
    void Awake() {
        scoreManager = GameObject.Find("scoreManager").GetComponent<ScoreManager>();
        guiScript = GameObject.Find("GUIObject").GetComponent<GUIScript>();
        sprite = GetComponent<PackedSprite>();
        slider = transform.Find("slider").gameObject;
        sliderSprite = slider.GetComponentInChildren<PackedSprite>();
        tapSprite = transform.Find("TapSprite").GetComponent<PackedSprite>();
        glow = transform.Find("TapGlow").GetComponent<PackedSprite>();
    }

    /// <summary>
    /// Union, squish and spin each have their own sprite and glow animation, and any other effect
    /// gets the normal pair. Nothing changes if the object has no UISprite.
    /// </summary>
    public void SwitchSliderImage(ESLIDEREFFECTS effect, bool force) {
        if(GetComponent<UISprite>()) {
            if (effect == ESLIDEREFFECTS.union) {
                GetComponent<UISprite>().spriteName = "UI_Spiral_Active";
                glow.PlayAnim("UI_Spiral_Glow");
            }
            else if (effect == ESLIDEREFFECTS.squish)
            {
                GetComponent<UISprite>().spriteName = "UI_Squish_Active";
                glow.PlayAnim("UI_Squish_Glow");
            }
            else if (effect == ESLIDEREFFECTS.spin)
            {
                GetComponent<UISprite>().spriteName = "UI_Rotate_Active";
                glow.PlayAnim("UI_Rotate_Glow");
            }
            else 
            {
                GetComponent<UISprite>().spriteName = "UI_Normal_Active";
                glow.PlayAnim("UI_Normal_Glow");
            }
        }
    }

    void Start() {
        beatManager = GameObject.Find("beatManager").GetComponent<BeatManager>();
        gameManager = GameObject.Find("gameManager").GetComponent<GameManager>();
        comboManager = GameObject.Find("comboManager").GetComponent<ComboManager>();
        tauntManager = GameObject.Find("tauntManager").GetComponent<TauntManager>();
    }

    public void Play() {
        if(sliderSprite) sliderSprite.PlayAnim("slider");
        StartCoroutine(ShowButtonWhenReady());
    }

    /// <summary>
    /// Stops a pending ShowButtonWhenReady, so no further beat is promoted or slid in.
    /// </summary>
    public void HideButton() {
        StopAllCoroutines();
        hideButton = true;
    }

    public void ShowGlow(bool val, Color color) {
        glow.renderer.enabled = val;
        // During intermission the glow animation restarts, with Play given a random value between
        // 0.75 and 1.25.
        if (gameManager.intermission) {
            glow.Stop();
            float f = Random.Range(0.75f, 1.25f);
            glow.Play(f);
            
        }
        glow.color = color;
    }
    public void ShowGlow(bool val) {
        ShowGlow(val, Color.white);
    }
    public void GlowColor(Color c) {
        glow.color = c;
    }

    public void ShowButton() {
        sprite.PlayAnim("tapState");
    }

    /// <summary>
    /// iTween calls this when a slide ends, passing the beat from oncompleteparams. In the
    /// tutorial, the left button's first beat of step 0 in a container is not reported, destroyed
    /// or slid back.
    /// </summary>
    void CompletedSlide(BeatObject b)
    {
        if (gameManager.tutorial && b.firstInContainer && b.step == 0 && key == 0)
        {
            return;
        }
        if(b) beatManager.OnCompleteBeat(b);

        DestroyObject(b.gameObject);
        SlideUp();
    }

    void SlideUp() {
        float f = Random.Range(0.3f, 0.5f);
        // Eases the slider to its first child's position over a random 0.3–0.5 s.
        iTween.MoveTo(slider, iTween.Hash("position", slider.transform.GetChild(0).localPosition, "time", f, "easetype", iTween.EaseType.easeInQuad));
    }

    void SlideTowardsButton() {
        float f = Random.Range(0.6f, 0.9f);
        // Moves the slider linearly to its second child's position over 0.6–0.9 s; the beat it
        // passes on is tapBeat at the time of this call.
        iTween.MoveTo(slider, iTween.Hash("position", slider.transform.GetChild(1).localPosition, "time", f, "easetype", iTween.EaseType.linear, "oncomplete",
            "CompletedSlide", "oncompletetarget", gameObject, "oncompleteparams", tapBeat));
    }

    void Update() {
        // With a combo above nine (say 10) and play not paused, the glow is switched off and the
        // slider turns gray. When that ends, the glow component and the white slider return, but
        // the glow renderer stays off until ShowGlow turns it on.
        if (comboManager.comboCount > 9 && gameManager.pState != EPLAYSTATE.paused)
        {
            glow.renderer.enabled = false;
            glow.enabled = false;
            sliderSprite.color = Color.gray;
        }
        else if(glow.enabled == false )
        {
            glow.enabled = true;
            sliderSprite.color = Color.white;
        }

        // Same fetch as in ShowButtonWhenReady: take one beat for this key and decrement its
        // counter.
        if (nextBeat == null)
        {
            if (beatManager.buttonCounter[key] > 0)
            {
                nextBeat = beatManager.GetNextBeat(key);
                beatManager.buttonCounter[key]--;
            }
        }
    }

    /// <summary>
    /// Shows the count only when there is a combo and the side matches the key. The counter starts
    /// at the button and drifts 2 units down and 0.5 in x over 1.5 s: +x for key 0, −x for key 1.
    /// </summary>
    void ShowComboCount(EDIRECTION side)
    {
        if (comboManager.comboCount >= 1)
        {
            GameObject instance = Instantiate(comboCounter, Vector3.zero, Quaternion.identity) as GameObject;
            instance.transform.parent = GameObject.Find("GUIObject").transform;
            instance.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            GameObject button;
            if (key == 0 && side == EDIRECTION.left)
            {
                button = GameObject.Find("leftButton");
                instance.transform.position = button.transform.position;
                iTween.MoveTo(instance, iTween.Hash("position", new Vector3(button.transform.position.x + 0.5f, instance.transform.position.y - 2.0f, 0), "time", 1.5f, "easeType", "linear"));
            }
            else if (key == 1 && side == EDIRECTION.right)
            {
                button = GameObject.Find("rightButton");
                instance.transform.position = button.transform.position;
                iTween.MoveTo(instance, iTween.Hash("position", new Vector3(button.transform.position.x - 0.5f, instance.transform.position.y - 2.0f, 0), "time", 1.5f, "easeType", "linear"));
            }
            else
            {
                return;
            }
            // CountUp gets the combo to count to and this button; sending Init raises no error if
            // nothing handles it.
            instance.GetComponent<CountUp>().target = comboManager.comboCount;
            instance.GetComponent<CountUp>().tButton = gameObject;
            instance.SendMessage("Init", SendMessageOptions.DontRequireReceiver);
        }
        
    }

    void DestroyObject(GameObject g) {
        Destroy(g);
    }

    public void Tap() {
        float f = Random.Range(-0.12f, 0.12f);

        gameManager.FireAction(EACTIONS.tap);
        float df;
        // A first beat in a container uses a fixed 0.4 s when no object is tagged container;
        // otherwise the beat's own duration sets the timing.
        if (tapBeat.firstInContainer && GameObject.FindGameObjectWithTag("container") == null)
        {
            df = 0.4f;
        }
        else
        {
            df = tapBeat.duration;
        }

        // Copied first: if a next beat is already waiting, the coroutine below runs to its end
        // within this call and replaces tapBeat.
        BeatObject tappedBeat = tapBeat;
        StartCoroutine(ShowButtonWhenReady());


        // Same tutorial case as in CompletedSlide, so this beat gets no slide.
        if (gameManager.tutorial && tappedBeat.firstInContainer && tappedBeat.step== 0 && key == 0)
        {
            return;
        }

        // A quick tap only sends the slider back up, with no completion callback.
        if (tappedBeat.isQuickTap) {
            SlideUp();
        }
        else {
            if (tappedBeat && tappedBeat.directionToGo == EDIRECTION.left)
            {
                // A beat of 0.3 s or longer is a hard beat. The slider is tinted, moves linearly
                // to its second child over df, and then a tween delayed by df takes it to its
                // third child and completes the beat. For example, with df 0.5 the first move ends
                // at 0.5 s, when the second starts.
                if (df >= 0.3f) {
                    f = Random.Range(-0.04f, 0.04f);

                    sliderSprite.color = beatManager.hardBeatColor;

                    iTween.MoveTo(slider, iTween.Hash("position", slider.transform.GetChild(1).localPosition, "time", df, "easeType", "linear"));
                    iTween.MoveTo(slider, iTween.Hash("position", slider.transform.GetChild(2).localPosition, "time", f, "easetype", iTween.EaseType.easeOutSine,
                        "oncomplete", "CompletedSlide", "oncompletetarget", gameObject, "oncompleteparams", tappedBeat, "delay", df));
                } else {
                    // A shorter beat takes a single eased tween to the second child over df, and
                    // that tween completes the beat.
                    sliderSprite.color = Color.white;
                    iTween.MoveTo(slider, iTween.Hash("position", slider.transform.GetChild(1).localPosition, "time", df, "easetype", iTween.EaseType.easeOutSine,
                        "oncomplete", "CompletedSlide", "oncompletetarget", gameObject, "oncompleteparams", tappedBeat));
                }
            }
            else
            {
                // Here a hard beat first goes back to the first child over df, then after df eases
                // to the second child and completes.
                if(df >= 0.3f) {        
                    sliderSprite.color = beatManager.hardBeatColor;         
                    f = Random.Range(-0.02f, 0.02f);    
                    iTween.MoveTo(slider, iTween.Hash("position", slider.transform.GetChild(0).localPosition, "time", df, "easeType", "linear"));
                    iTween.MoveTo(slider, iTween.Hash("position", slider.transform.GetChild(1).localPosition, "time", f, "easetype", iTween.EaseType.easeOutSine,
                        "oncomplete", "CompletedSlide", "oncompletetarget", gameObject, "oncompleteparams", tappedBeat, "delay", df));
                } else {            
                    sliderSprite.color = Color.white;
                    iTween.MoveTo(slider, iTween.Hash("position", slider.transform.GetChild(1).localPosition, "time", df, "easetype", iTween.EaseType.easeOutSine,
                        "oncomplete", "CompletedSlide", "oncompletetarget", gameObject, "oncompleteparams", tappedBeat));
                }
                
                
            }
        }
        
    }

    /// <summary>
    /// Removes the finished beat, then polls once per frame until a beat for this key is available.
    /// The button shows for a left beat on key 0 or a right beat on key 1. Key 0 also shows it for
    /// a right beat that is first in its container at step 0. Any other beat is still promoted.
    /// </summary>
    IEnumerator ShowButtonWhenReady() {
        if(tapBeat) beatManager.RemoveBeat(tapBeat);
        while (true) {
            if (nextBeat == null) {
                if (beatManager.buttonCounter[key] > 0) {
                    nextBeat = beatManager.GetNextBeat(key);
                    beatManager.buttonCounter[key]--;
                }
                yield return null;
            }
            else
            {
                if (nextBeat.directionToGo == EDIRECTION.left && key == 0) {
                    Debug.LogWarning("PLAY LEFT BUTTON!");
                    ShowButton();
                    break;
                } else if (nextBeat.directionToGo == EDIRECTION.right && key == 1) {
                    Debug.LogWarning("PLAY RIGHT BUTTON!");
                    ShowButton();
                    break;
                }
                else if (nextBeat.firstInContainer && nextBeat.step == 0 && nextBeat.directionToGo == EDIRECTION.right && key == 0) 
                {
                    ShowButton();
                    break;
                }
                else
                {
                    break;
                }
            }


        }
        // The new beat is what Tap will act on; clearing nextBeat lets Update or a later run fetch
        // the next one.
        tapBeat = nextBeat;
        nextBeat = null;
        if (tapBeat.firstInContainer) {
            ShowComboCount(tapBeat.directionToGo);
        }
        SlideTowardsButton();
    }
}
