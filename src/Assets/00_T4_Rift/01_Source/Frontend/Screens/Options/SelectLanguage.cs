/*
 * Language picker: Start builds one flag sprite per entry in Translation.TranslationsList under
 * Handle, and SetIndex finds the saved language and sets the target height WantY that brings its
 * sprite to the handle's origin. Update eases Handle toward WantY each frame and shows the up or
 * down arrow from the current height. A touch release re-runs SetIndex, a long press also forces
 * the translation table to reload, and TapContinue starts the tour and applies the selected
 * language on the way to the main menu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SelectLanguage : MonoBehaviour
{
    private const float cYMod = 200.0f;
    public float WantX;
    public float CurrentX;

    public float MinY;
    public float MaxY;
    public float ModY;
    public float WantY;
    public float CurrentY;

    public Transform Handle;

    public int SelectedIndex;
    public int OldSelectedIndex;

    public int NumLevels;

    public PackedSprite[] Images;

    public float XRatio;
    public float YRatio;
    public float OffsetY;

    public PackedSprite opacity;

    GuiController GC;
    FrontendController FE;

    int Finger;

    float Ratio;

    public PackedSprite arrowUp;
    public PackedSprite arrowDown;

    public GameObject startGame;

    void Start()
    {
        GC = GuiController.GetInstance();
        FE = FrontendController.GetFrontendController();
        Finger = -1;
        Ratio = GuiUtils.GetScale();

        // Start height grows with the language count up to six: with 3 languages, scale 1 and
        // WideModifier 1, 122 × clamp01(2/5) = 48.8.
        Handle.transform.localPosition = new Vector3(Handle.transform.localPosition.x, (61 * 2 / GuiUtils.GetScale() * GameOptions.Get().WideModifier * Mathf.Clamp01((Translation.TranslationsList.Count - 1f) / 5f)), Handle.transform.localPosition.z);
        // With at most one language the start button moves down by 375 / scale.
        if (Translation.TranslationsList.Count <= 1)
        {
            startGame.transform.localPosition -= new Vector3(0, 150f * 2.5f / GuiUtils.GetScale(), 0);
        }

        LeanTouch.OnTap += TouchTap;
        LeanTouch.OnLongTap += TouchHeld;
        LeanTouch.OnTouchUp += TouchRelease;

        NumLevels = Translation.TranslationsList.Count;

        ShowArrows();

        foreach (GameObject g in GameObject.FindGameObjectsWithTag("Fade"))
            g.GetComponent<FadeController>().FadeOff();
        StartCoroutine(StopInput());

        // Images must be filled before SetIndex below, which reads Images.Length.
        Images = new PackedSprite[NumLevels];

        {
            for (int i = 0; i < NumLevels; i++)
            {
                string image = Translation.TranslationsList[i].Icon;
                Images[i] = PackedSpriter.GetSprite(null, "Languages", image);

                Images[i].transform.parent = Handle;
                // Sprite i sits at YRatio × 2 × i + OffsetY; with YRatio 30 and OffsetY 10 that
                // gives 10, 70, 130.
                Images[i].transform.localPosition = new Vector3(0, (YRatio * 2f * i) + OffsetY, 0);
            }
        }

        opacity.transform.localPosition = new Vector3(opacity.transform.localPosition.x, OffsetY + 113f, opacity.transform.localPosition.z);
        
        SetIndex();
    }

    void ShowArrows()
    {
        // The up arrow shows above 32 and the down arrow below 13, so between those heights
        // neither shows.
        if (CurrentY > 32.0f)
        {
            arrowUp.FlipV = true;
            arrowUp.Invalidate();
            arrowUp.renderer.enabled = true;
        }
        else
        {
            arrowUp.renderer.enabled = false;
        }

        if (CurrentY < 13.0f)
        {
            arrowDown.renderer.enabled = true;
        }
        else
        {
            arrowDown.renderer.enabled = false;
        }
    }

    void HideArrows()
    {
        arrowUp.renderer.enabled = false;
        arrowDown.renderer.enabled = false;
    }

    void Close()
    {
        StartCoroutine(WaitForClose());
    }

    IEnumerator WaitForClose()
    {
        foreach (GameObject g in GameObject.FindGameObjectsWithTag("Fade"))
            g.GetComponent<FadeController>().FadeOn();
        yield return new WaitForSeconds(0.5f);
        Destroy(gameObject);
    }

    public void SetIndex()
    {
        WantY = 13 * Images.Length + ModY;
        OldSelectedIndex = SelectedIndex;
        SelectedIndex = 0;

        Translation.Languages ThisLanguage = (Translation.Languages)PlayerPrefs.GetInt("Language", 0);

        for (int i = 0; i < Images.Length; ++i)
        {
            Translations T = Translation.TranslationsList[i];
            // This case-insensitive parse throws if an entry's LanguageFull is not a Languages
            // name.
            if ((Translation.Languages)System.Enum.Parse(typeof(Translation.Languages), T.LanguageFull, true) == ThisLanguage)
            {
                // The negative offset cancels sprite i's own height: i = 2, YRatio 30, OffsetY 10
                // gives -130 against the sprite's 130.
                WantY = (i * -YRatio * 2.0f) - OffsetY;
                SelectedIndex = i;
                break;
            }
        }
    }

    void Stop()
    {
		LeanTouch.OnTap -= TouchTap;
		LeanTouch.OnLongTap -= TouchHeld;
		LeanTouch.OnTouchUp -= TouchRelease;
    }

    void OnDisable()
    {
        LeanTouch.OnTap -= TouchTap;
        LeanTouch.OnLongTap -= TouchHeld;
        LeanTouch.OnTouchUp -= TouchRelease;
    }

    IEnumerator StopInput()
    {
        yield return new WaitForSeconds(0.5f);
        Stop();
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

    void TouchHeld(TouchInformation TI)
    {
        // Clearing InitDone makes the next Translate call re-read the table, then the release path
        // re-selects.
        Translation.InitDone = false;
        TouchRelease(TI);
    }

    void TouchRelease(TouchInformation TI)
    {
        SetIndex();
    }

    void TapContinue()
    {
        FE.StartTour();
        Translation.Languages SelectedLangauge = Translation.Languages.English;
        // This parse is case-sensitive; if it fails no language or scene change starts, though the
        // tour has already been started.
        if (System.Enum.TryParse(Translation.TranslationsList[SelectedIndex].LanguageFull, out SelectedLangauge))
        {
            StartCoroutine(FE.SetLanguage(SelectedLangauge, new Scene() { sceneName = Scenes.MAIN_MENU, sceneMode = false }));
        }
    }

    void Update()
    {
        ShowArrows();

        Vector3 Pos = Handle.transform.localPosition;

        // Moves a fifth of the remaining gap per frame: from 0 toward 100 it goes 20, 36, 48.8, so
        // the speed depends on frame rate.
        CurrentY += (WantY - CurrentY) / 5;

        // Rounding CurrentY × Ratio and dividing back snaps the height to steps of 1/Ratio, e.g.
        // Ratio 2 turns 10.3 into 10.5.
        Handle.transform.localPosition = new Vector3(Pos.x, Mathf.Round(CurrentY * Ratio) / Ratio, Pos.z);
    }
}
