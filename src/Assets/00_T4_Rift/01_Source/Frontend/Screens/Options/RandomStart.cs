/*
 * Screen that offers a random level: Start picks one through NewGroup from the unlocked-level
 * count and saved difficulty, then fills the title, scene, game-mode sprite, track, composer,
 * country and location marker from it. Taps are raycast onto FRONTEND-layer objects and forwarded
 * to them as messages. TapRandom cycles the difficulty and rerolls, TapRPlay makes the level
 * active and loads the game scene, and TapRBack returns to the main menu; the Exit flag lets only
 * one of those scene loads start.
 */
using System.Collections;
using UnityEngine;

public class RandomStart : MonoBehaviour
{
    public Transform[] Spindles;

    public PackedSprite Country;
    public PackedSprite[] Locations;

    public TextMesh TrackName;
    public TextMesh TrackInfo;

    /// <summary>
    /// Set by NewGroup or TapRandom; every field filled in Start and TapRandom reads it, so it must
    /// be non-null by then.
    /// </summary>
    public Level RandomLevel;
    public PackedSprite GameModeText;

    public TextMesh SceneText;
    public TextMesh Track;
    public TextMesh Duration;
    public TextMesh Music;

    public Transform CameraTarget;
    public Transform CameraPosition;

    GuiController GC;
    FrontendController FE;

    bool Exit;

    void Start()
    {
        GC = GuiController.GetInstance();
        FE = FrontendController.GetFrontendController();

        LeanTouch.OnTap += TouchTap;

        NewGroup();

        TrackName.text = Helper.ToUppercaseWords(RandomLevel.Title);

        // Description is comma-separated: field 0 is the scene text and field 1 the game-mode
        // sprite name, so it needs at least one comma.
        GameModeText.SetSprite(RandomLevel.Description.Split(',')[1]);

        SceneText.text = RandomLevel.Description.Split(',')[0];
        Track.text = Helper.ToUppercaseWords(RandomLevel.Name);
        Music.text = Helper.ToUppercaseWords(RandomLevel.Composer);

        Country.SetSprite(TextUtils.GetCountry(TextUtils.GetCountryCode()));
        // GetTrackId is converted to an int and used as an index into Locations, so it must be
        // below Locations.Length.
        Locations[System.Convert.ToInt32(RandomLevel.GetTrackId())].SetSprite("Location@2x");

        foreach (GameObject g in GameObject.FindGameObjectsWithTag("Fade"))
            g.GetComponent<FadeController>().FadeOff();
        // After half a second StopInput removes the tap handler added above.
        StartCoroutine(StopInput());
    }
    void NewGroup()
    {
        string Levelid = System.Convert.ToString(Mathf.RoundToInt(GC.GetSaveGame().GetLevelsUnlocked()));
        // The padding is undone by Convert.ToInt32 below, so GetRandomLevel gets the plain count:
        // 7 → "007" → 7.
        if (Levelid.Length == 1)
            Levelid = "00" + Levelid;
        else
            if (Levelid.Length == 2)
                Levelid = "0" + Levelid;

        RandomLevel = LevelManager.GetInstance().GetLevelFromName("Levels/"+RandomLevels.GetRandomLevel(System.Convert.ToInt32(Levelid), GC.GetSaveGame().GetDifficulty() + 1));
    }

    IEnumerator StopInput()
    {
        yield return new WaitForSeconds(0.5f);
        Stop();
    }

    void Stop()
    {
        LeanTouch.OnTap -= TouchTap;
    }

    void OnDisable()
    {
        LeanTouch.OnTap -= TouchTap;
    }

    void TouchTap(TouchInformation TI)
    {
        if (Camera.main != null)
        {
            CheckHit(TI, Camera.main);
        }
    }

    void CheckHit(TouchInformation TI, Camera cam)
    {
        if (TI == null || cam == null)
            return;

        Ray Hit = cam.ScreenPointToRay(TI.position);
        RaycastHit[] Hits = Physics.RaycastAll(Hit.origin, Hit.direction, float.MaxValue, (int)GuiUtils.GuiUtilityLayer.FRONTEND);
        if (Hits.Length > 0)
        {
            foreach (RaycastHit RH in Hits)
            {
                RH.transform.SendMessage(TI.type.ToString(), TI, SendMessageOptions.DontRequireReceiver);
            }
        }
    }

    void Update()
    {
    }

    void TapRBack()
    {
        if (!Exit)
        {
            Exit = true;
            StartCoroutine(FE.LoadLevel(Scenes.MAIN_MENU));
        }
    }

    void TapRandom()
    {
        // Values below 3 step up by one and anything else wraps to 0, so 0 → 1 → 2 → 3 → 0;
        // GetRandomLevel receives the new value plus one.
        if ( GC.GetSaveGame().GetDifficulty() < 3 )
            GC.GetSaveGame().SetDifficulty(GC.GetSaveGame().GetDifficulty() + 1);
        else
            GC.GetSaveGame().SetDifficulty(0);

        string Levelid = System.Convert.ToString(Mathf.RoundToInt(GC.GetSaveGame().GetLevelsUnlocked()));
        if (Levelid.Length == 1)
            Levelid = "00" + Levelid;
        else
            if (Levelid.Length == 2)
                Levelid = "0" + Levelid;

        RandomLevel = LevelManager.GetInstance().GetLevelFromName("Levels/" + RandomLevels.GetRandomLevel(System.Convert.ToInt32(Levelid), GC.GetSaveGame().GetDifficulty() + 1));

        TrackName.text = Helper.ToUppercaseWords(RandomLevel.Title);

        GameModeText.SetSprite(RandomLevel.Description.Split(',')[1]);

        SceneText.text = RandomLevel.Description.Split(',')[0];
        Track.text = Helper.ToUppercaseWords(RandomLevel.Name);
        Music.text = Helper.ToUppercaseWords(RandomLevel.Composer);

        Country.SetSprite(TextUtils.GetCountry(TextUtils.GetCountryCode()));
        Locations[System.Convert.ToInt32(RandomLevel.GetTrackId())].SetSprite("Location@2x");
    }

    void TapRPlay()
    {
        // ActiveLevel and Play run on every tap; only the scene load is held back by Exit.
        ControllerManager.GetControllerManager().ActiveLevel = RandomLevel;
        RandomLevel.Play();
        if (!Exit)
        {
            Exit = true;
            StartCoroutine(FE.LoadLevel(Scenes.GAME, true));
        }
    }

    void ToUpper()
    {

    }
}
