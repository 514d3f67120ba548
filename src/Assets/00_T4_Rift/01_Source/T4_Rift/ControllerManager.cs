/// <summary>
/// A lazily made shared instance holding the active level and objective group, both null until set.
/// </summary>
public class ControllerManager
{
    private static ControllerManager _instance = null;

    public Level ActiveLevel;
    public ObjectiveGroup ActiveGroup;

    public static ControllerManager GetControllerManager()
    {
        if (_instance == null)
            _instance = new ControllerManager();
        return _instance;
    }
}
