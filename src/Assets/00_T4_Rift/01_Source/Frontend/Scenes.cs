/// <summary>
/// Scene name constants, plus a record of a scene's name and mode.
/// </summary>
public static class Scenes
{
    public const string MAIN_MENU = "MainMenu";
    public const string GAME = "Game";
}

public class Scene
{
    public string sceneName;
    public bool sceneMode;
}
