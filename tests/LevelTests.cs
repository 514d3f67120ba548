/*
 * Checks how levels are drawn, read and shown. This covers RandomStart's level card and difficulty
 * stepping, the level names drawn for an unlock count and a difficulty, and each field
 * LevelManager reads from a level file. It also covers which location marker is lit and the
 * NextLevelInfo panel. Shown holds the expected texts of the two levels, indexed by level number
 * minus one, and AssertShowsItsLevel compares the card's text and sprite widgets against it.
 */
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

public class LevelTests
{
	// Title, scene, mode sprite, track, composer, song length of the shipped levels 1 and 2.
	static readonly string[][] Shown = {
		new[] { "Carnival Warm-Up", "Brazil", "Mode_Beat", "Samba De Janeiro", "Bellini", "95" },
		new[] { "Piazza Night", "Italy", "Mode_Switch", "Funiculi Funicula", "Luigi Denza", "110" } };

	static void AssertShowsItsLevel(RandomStart r)
	{
		string[] s = Shown[r.RandomLevel.GetNumber() - 1];
		Assert.Equal(s.Take(5), new[] { r.TrackName.text, r.SceneText.text, r.GameModeText.Sprite, r.Track.text, r.Music.text });
		Assert.Equal(TextUtils.GetCountry(TextUtils.GetCountryCode()), r.Country.Sprite);
		// The lit marker is picked by the level's track id, which is zero-based, while Shown uses
		// number minus one.
		Assert.Equal("Location@2x", r.Locations[r.RandomLevel.GetTrackId()].Sprite);
	}

	[Fact]
	public void RandomStartShowsALevelStepsTheDifficultyPlaysAndGoesBack()
	{
		ControllerManager.GetControllerManager().ActiveLevel = null;
		Interface.selectedLevel = null;
		RandomStart r = (RandomStart)Host.Start("RandomStart", "LevelsUnlocked=2", "Difficulty=3");
		Engine.Run(1);
		AssertShowsItsLevel(r);
		foreach (int d in new[] { 0, 1, 2, 3 })
		{
			Level last = r.RandomLevel;
			foreach (PackedSprite p in r.Locations)
				p.SetSprite(null);
			Host.Do(r, "TapRandom");
			Assert.Equal(d, PlayerPrefs.GetInt("Difficulty"));
			Assert.NotSame(last, r.RandomLevel);
			AssertShowsItsLevel(r);
		}
		r.gameObject.SendMessage("TapRPlay");
		// The play tap loads Game only between 0.4 and 0.6 s later, leaves loadedLevelName empty,
		// and makes the drawn level the active and selected level.
		Engine.Run(0.4f);
		Assert.Empty(Application.loadedLevels);
		Engine.Run(0.2f);
		Assert.Equal(new[] { "Game" }, Application.loadedLevels);
		Assert.Equal("", Application.loadedLevelName);
		Level l = r.RandomLevel;
		Assert.Same(l, ControllerManager.GetControllerManager().ActiveLevel);
		Assert.Same(l, Interface.selectedLevel);
		Assert.Equal(l.Name, Interface.SongTitle);
		Objective o = Assert.Single(ControllerManager.GetControllerManager().ActiveGroup.ActiveObjectives);
		// The single objective's target time is the level's song length, 95 s for level 1 and 110
		// s for level 2.
		Assert.Equal(Shown[l.GetNumber() - 1][5], o.TotalTargetTime.ToString());

		r = (RandomStart)Host.Start("RandomStart");
		Engine.Run(1);
		Host.Do(r, "TapRBack");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void GetRandomLevelNamesOnlyUnlockedLevelsOfTheDifficulty()
	{
		// With the seed fixed, Draw's 100 draws cover the possible names. These are LevelNNN_D,
		// with a three-digit level number up to the unlock count and D the difficulty.
		Random.InitState(7);
		Assert.Equal(new[] { "Level001_3" }, Draw(1, 3));
		Assert.Equal(new[] { "Level001_1", "Level002_1" }, Draw(2, 1));
		Assert.Equal(new[] { "Level001_4", "Level002_4" }, Draw(2, 4));
	}

	static string[] Draw(int unlocked, int difficulty)
	{
		return Enumerable.Range(0, 100).Select(i => RandomLevels.GetRandomLevel(unlocked, difficulty)).Distinct().OrderBy(n => n).ToArray();
	}

	[Fact]
	public void GetLevelFromNameReadsEveryFieldOfTheFile()
	{
		// Reset clears the scene before a bare LevelManager is made here.
		Engine.Reset();
		LevelManager lm = new GameObject("LevelManager").AddComponent<LevelManager>();
		Level l = lm.GetLevelFromName("Levels/Level002_4");
		Assert.Equal(2, l.GetNumber());
		Assert.Equal(1, l.GetTrackId());
		Assert.Equal(EGAMEMODES.Switch, l.GetGameMode());
		Assert.Equal("Italy,Mode_Switch", l.Description);
		Assert.Equal("Piazza Night", l.Title);
		// Name and composer are read in lower case, unlike the title-cased texts in Shown.
		Assert.Equal("funiculi funicula", l.Name);
		Assert.Equal("luigi denza", l.Composer);
		// GetLevel takes a zero-based index, so index 1 is level number 2.
		Assert.Equal(2, lm.GetLevel(1).GetNumber());
	}

	[Fact]
	public void OnlyTheLocationAtTheLevelsStageIsLit()
	{
		// Seed 1 draws level 1 (stage 0), seed 2 level 2 (stage 1).
		foreach (int stage in new[] { 0, 1 })
		{
			RandomStart r = (RandomStart)Host.Start("RandomStart", "LevelsUnlocked=2");
			Random.InitState(stage + 1);
			Engine.Run(1);
			Assert.Equal(stage, r.RandomLevel.GetTrackId());
			// Of the eight locations only the stage's one has a sprite. For example, stage 1 gives
			// null, Location@2x, then six nulls.
			Assert.Equal(Enumerable.Range(0, 8).Select(i => i == stage ? "Location@2x" : null), r.Locations.Select(p => p.Sprite));
		}
	}

	[Fact]
	public void NextLevelInfoShowsTheFirstLevelThenTheModeFrameAndHides()
	{
		NextLevelInfo n = (NextLevelInfo)Host.Start("NextLevelInfo");
		Engine.Run(1);
		Assert.Equal("Level 1", n.levelName.text);
		TextMesh[] texts = n.GetComponentsInChildren<TextMesh>();
		foreach (TextMesh t in texts)
			t.text = "x";
		Host.Do(n, "Hide");
		Assert.True(n.GetComponent<PackedSprite>().hidden);
		Assert.True(n.gameModes.hidden);
		// Hide hides the panel's sprite and the mode frame and empties every TextMesh below it.
		Assert.All(texts, t => Assert.Equal("", t.text));
		Host.Do(n, "Show:Level001_1");
		Assert.False(n.GetComponent<PackedSprite>().hidden);
		Assert.False(n.gameModes.hidden);
		// The duration is shown as minutes and seconds, so 95 s becomes 1:35, and the song title
		// is in lower case.
		Assert.Equal(new[] { "Carnival Warm-Up", "samba de janeiro", "1:35" }, new[] { n.levelName.text, n.songTitle.text, n.durationL.text });
		Assert.Equal(new[] { 10 }, n.gameModes.Frames);
		Host.Do(n, "Show:Level002_1");
		// Level 1's mode frame is 10 and level 2's is 3.
		Assert.Equal(new[] { 3 }, n.gameModes.Frames);
	}
}
