/*
 * Scrolls credits text from a TextAsset: Start sizes the TextMesh and turns braces into line
 * breaks, Update slides Handle from StartY to EndY, and Close fades Fade-tagged objects in, then
 * destroys the screen after 0.5 s.
 */
using System.Collections;
using UnityEngine;

public class OptionsCredits : MonoBehaviour
{
    public float StartY;
    public float EndY;
    public float CurrentY;
    public float T;

    public GameObject Handle;

    public TextAsset Credits;
    public TextMesh Text;

    GuiController GC;
    FrontendController FE;

    void Start()
    {
        GC = GuiController.GetInstance();
        FE = FrontendController.GetFrontendController();

        Text.fontSize = (int)(75 / GuiUtils.GetScale());
        Text.text = Credits.text;
        Text.text = Text.text.Replace("{", "\n");
        Text.text = Text.text.Replace("}", "\n\n");
    }

    void Update()
    {
        T += Time.deltaTime;
        // Lerp clamps T/60 to 0..1, so at T = 30 the handle is halfway and after 60 s it rests at
        // EndY.
        CurrentY = Mathf.Lerp(StartY, EndY, T / 60);

        Handle.transform.localPosition = new Vector3(0, CurrentY, 0);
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
