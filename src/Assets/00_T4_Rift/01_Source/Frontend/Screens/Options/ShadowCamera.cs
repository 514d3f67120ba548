/*
 * Each frame renders ShadowCam with the replace shader, keyed on the CamPass tag.
 */
using UnityEngine;

public class ShadowCamera : MonoBehaviour
{

    public Camera ShadowCam;
    public Shader replace;
    void Start()
    {

    }
	
    void Update ()
    {
        ShadowCam.RenderWithShader(this.replace, "CamPass");
	}
}
