// Stand-in for the iOS Game Center plugin: nobody signs in here, it only records which view was asked for.
public static class iOSGameCenter
{
	// Only a test may set this: nobody is signed in here.
	public static bool IsAuthenticated = false;
	public static string LastView;

	public static void Authenticate()
	{
		// Nobody signs in here.
	}

	public static void ShowAchievements()
	{
		LastView = "Achievements";
	}

	public static void ShowLeaderBoards()
	{
		LastView = "LeaderBoards";
	}
}

public class GameCenterScore { }

public class GameCenterAchievement { }

public class GameCenterPlayer { }

public class GameCenterLeaderboard { }

public class GameCenterAchievementMetadata { }

public enum GameCenterLeaderboardTimeScope { Today, Week, AllTime }
