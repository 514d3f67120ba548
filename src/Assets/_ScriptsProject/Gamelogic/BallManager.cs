/*
 * Holds ball textures from the Inspector plus references to the game manager and both balls.
 */
using LitJson;
using UnityEngine;
using System.IO.Compression;

public class BallManager : MonoBehaviour
{
    public Texture[] ballTextures;


    private GameManager gameManager;
    GameObject AIBall;
    GameObject playerBall;



    private void Start()
    {
    }
    private void Update()
    {

    }
}
