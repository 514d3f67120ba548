using UnityEngine;

public static class RandomLevels
{
    // Name of a random unlocked level file for the difficulty (1 to 4)
    public static string GetRandomLevel(int levelsUnlocked, int difficulty)
    {
        return "Level" + Random.Range(1, levelsUnlocked + 1).ToString("000") + "_" + difficulty;
    }
}
