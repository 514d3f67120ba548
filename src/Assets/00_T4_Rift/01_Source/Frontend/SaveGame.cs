/*
 * Reads and writes the player's settings and progress in PlayerPrefs under fixed keys: the three
 * volumes and LevelsUnlocked default to 1, Difficulty to 0, Quality to Interface.Quality. The
 * music and effects setters also push the value to Interface, while the voice volume is only
 * stored. Only AddCurrency with save set and Reset call PlayerPrefs.Save.
 */
using UnityEngine;

// The player's saved settings and progress, kept in PlayerPrefs
public class SaveGame
{
    public float GetMusicVolume()
    {
        return PlayerPrefs.GetFloat("MusicVolume", 1);
    }

    public void SetMusicVolume(float volume)
    {
        PlayerPrefs.SetFloat("MusicVolume", volume);
        Interface.MusicVolume = volume;
    }

    public float GetVolume()
    {
        return PlayerPrefs.GetFloat("Volume", 1);
    }

    public void SetVolume(float volume)
    {
        PlayerPrefs.SetFloat("Volume", volume);
        Interface.EffectsVolume = volume;
    }

    public float GetVoiceVolume()
    {
        return PlayerPrefs.GetFloat("VoiceVolume", 1);
    }

    public void SetVoiceVolume(float volume)
    {
        PlayerPrefs.SetFloat("VoiceVolume", volume);
    }

    public int GetQuality()
    {
        return PlayerPrefs.GetInt("Quality", (int)Interface.Quality);
    }

    public string GetQualityString(int quality)
    {
        // A number with no _Quality member comes back as its digits.
        return ((Interface._Quality)quality).ToString();
    }

    public int GetLevelsUnlocked()
    {
        return PlayerPrefs.GetInt("LevelsUnlocked", 1);
    }

    public void UnlockAllLevels()
    {
        PlayerPrefs.SetInt("LevelsUnlocked", LevelManager.GetInstance().GetLevelCount());
    }

    public int GetDifficulty()
    {
        return PlayerPrefs.GetInt("Difficulty", 0);
    }

    public void SetDifficulty(int difficulty)
    {
        PlayerPrefs.SetInt("Difficulty", difficulty);
    }

    public void AddCurrency(int amount, bool save)
    {
        PlayerPrefs.SetInt("Currency", PlayerPrefs.GetInt("Currency", 0) + amount);
        if (save)
            PlayerPrefs.Save();
    }

    public void Reset()
    {
        // Removes every key, including any that the host stored from settings.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.Save();
    }
}
