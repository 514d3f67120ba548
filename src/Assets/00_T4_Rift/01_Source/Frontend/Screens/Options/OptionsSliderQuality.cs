/*
 * Quality options screen: Start puts QSlider at the saved quality, Update relabels it from the
 * handle position each frame, and Close fades Fade-tagged objects in before destroying the screen
 * after 0.5 s.
 */
using System.Collections;
using UnityEngine;

public class OptionsSliderQuality : MonoBehaviour
{
    public GameObject Handle;

    public TextMesh Label;

    public Slider QSlider;

    GuiController GC;
    FrontendController FE;
    // Use this for initialization
    void Start()
    {
        GC = GuiController.GetInstance();
        FE = FrontendController.GetFrontendController();

        QSlider.SetValue((GC.GetSaveGame().GetQuality()));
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

    void Update()
    {
        if (Label != null )
        {
            // The handle position is rounded, e.g. 1.6 → 2, named by GetQualityString, prefixed
            // "Options_" and then translated.
            Label.text = Translation.Translate("Options_" + GC.GetSaveGame().GetQualityString(Mathf.RoundToInt(QSlider.GetHandlePosition())));
        }
    }
}
