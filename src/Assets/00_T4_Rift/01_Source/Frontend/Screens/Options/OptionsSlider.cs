/*
 * Audio options screen: when it opens, Start writes each saved volume (music, general, voice) back
 * through its own setter, and Close fades Fade-tagged objects in, then destroys the screen after
 * 0.5 s.
 */
using System.Collections;
using UnityEngine;

public class OptionsSlider : MonoBehaviour
{
    public GameObject Handle;

    GuiController GC;
    FrontendController FE;

    void Start()
    {
        GC = GuiController.GetInstance();
        FE = FrontendController.GetFrontendController();

        GC.GetSaveGame().SetMusicVolume(GC.GetSaveGame().GetMusicVolume());
        GC.GetSaveGame().SetVolume(GC.GetSaveGame().GetVolume());
        GC.GetSaveGame().SetVoiceVolume(GC.GetSaveGame().GetVoiceVolume());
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

    void OnDisable()
    {
    }
}
