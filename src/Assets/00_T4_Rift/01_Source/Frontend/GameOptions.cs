/// <summary>
/// A lazily made shared instance holding WideModifier, which starts at 1.
/// </summary>
public class GameOptions
{
    private static GameOptions _instance = null;

    public float WideModifier = 1;

    public static GameOptions Get()
    {
        if (_instance == null)
            _instance = new GameOptions();
        return _instance;
    }
}
