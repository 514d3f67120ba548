using System.Collections;
using UnityEngine;

public class Options : MonoBehaviour
{
    public GameObject CurrentScreen;
    public GameObject AudioPrefab;
    public GameObject CalibratePrefab;
    public GameObject CreditsPrefab;
    public GameObject QualityPrefab;
    public GameObject LanguagePrefab;

    public Transform CameraTarget;
    public Transform CameraPosition;

    GuiController GC;
    FrontendController FE;

    bool Exiting;
    public bool ShowCheats = false;

    public TextMesh audioText, leaderboardsText, creditsText, achievementsText, languagesText;

    void Start()
    {
        GC = GuiController.GetInstance();
        FE = FrontendController.GetFrontendController();

        LeanTouch.OnTap += TouchTap;
        iOSGameCenter.Authenticate();
        if (iOSGameCenter.IsAuthenticated)
        {
            leaderboardsText.text = Translation.Translate("Options_Leaderboard");
            achievementsText.text = Translation.Translate("Options_Achievements");
        }

        audioText.text = Translation.Translate("Title_Audio");
        creditsText.text = Translation.Translate("Title_Credits");
        languagesText.text = Translation.Translate("Title_Language");
        // we don't need these screens for the Android version
#if UNITY_ANDROID
        LanguagePrefab.gameObject.SetActive(false);
        leaderboardsText.gameObject.SetActive(false);
        achievementsText.gameObject.SetActive(false);
#endif

        foreach (GameObject g in GameObject.FindGameObjectsWithTag("Fade"))
            g.GetComponent<FadeController>().FadeOff();
        StartCoroutine(StopInput());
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

    void ChangeOptionsScreen(GameObject _prefab)
    {
        if (!Exiting)
        {
            Vector3 OldPos = CurrentScreen != null ? CurrentScreen.transform.position : _prefab.transform.position;
            if (CurrentScreen != null)
                Destroy(CurrentScreen);
            CurrentScreen = GameObject.Instantiate(_prefab, OldPos, _prefab.transform.rotation) as GameObject;
            CurrentScreen.transform.parent = transform;
        }
    }

    void TapAudio()
    {
        ChangeOptionsScreen(AudioPrefab);
    }

    void TapCalibrate()
    {
        ChangeOptionsScreen(CalibratePrefab);
    }

    void TapCredits()
    {
        ChangeOptionsScreen(CreditsPrefab);
    }

    void TapTour()
    {
        Exiting = true;
        FE.StartTour();
    }

    void TapQuality()
    {
        ChangeOptionsScreen(QualityPrefab);
    }

    void TapLanguages()
    {
        ChangeOptionsScreen(LanguagePrefab);
    }

    void TapAchievements()
    {
        StartCoroutine(Helper.StuckInTalterioLand());
        iOSGameCenter.ShowAchievements();
    }

    void TapLeaderBoards()
    {
        StartCoroutine(Helper.StuckInTalterioLand());
        iOSGameCenter.ShowLeaderBoards();
    }

    void TapBack()
    {
        Exiting = true;
        StartCoroutine(FE.LoadLevel(Scenes.MAIN_MENU));
    }

    void TapCheatReset()
    {
        GuiController.GetInstance().ResetSaveGame();
    }

    void TapCheatUnlockLevels()
    {
        GuiController.GetInstance().GetSaveGame().UnlockAllLevels();
    }

    void TapCheatGainCredits()
    {
        for (int i = 0; i < 100; ++i)
        {
            GuiController.GetInstance().GetSaveGame().AddCurrency(5000, false);
        }
    }

    void TapCheatHype()
    {
        Helper.Hype();
    }

    void TapCheatQuit()
    {
        if (ControllerManager.GetControllerManager().ActiveGroup != null)
        {
            if (ControllerManager.GetControllerManager().ActiveGroup.ActiveObjectives != null)
            {
                foreach(Objective O in ControllerManager.GetControllerManager().ActiveGroup.ActiveObjectives)
                {
                    O.ReportObjective(ObjectiveStatus.FAIL, 0);
                }
            }
        }
    }

    void TapCheatScore()
    {
        Iop.OutputDebug("Simulating perfect track...");

        if (ControllerManager.GetControllerManager().ActiveGroup != null)
        {
            if (ControllerManager.GetControllerManager().ActiveGroup.ActiveObjectives != null)
            {
                foreach (Objective O in ControllerManager.GetControllerManager().ActiveGroup.ActiveObjectives)
                {
                    O.ReportObjective(ObjectiveStatus.UPDATE, O.TotalTargetTime);
                }
            }
        }
    }
}
