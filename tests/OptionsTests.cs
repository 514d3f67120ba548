/*
 * Drives the Options menu and its sub-screens through Host messages. It checks the screen each tap
 * puts up, the translated labels, the world tour switch and the Game Center calls. It also checks
 * the cheats acting on SaveGame, PlayerPrefs, hype and objectives, as well as the credits scroll,
 * the audio and quality screens, and SaveGame's defaults. Finally it checks the timing of
 * FrontendController.LoadLevel's fade and load. The assembly attribute turns off parallel runs of
 * the test classes, which share static state such as PlayerPrefs, Interface, Translation, the
 * active objective group and the loaded scene list.
 */
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class OptionsTests
{
	[Fact]
	public void TapCreditsPutsTheCreditsScreenOnScreen()
	{
		Options options = (Options)Host.Start("Options");
		Engine.Run(1);
		Host.Do(options, "TapCredits");
		Assert.Equal("Credits", options.creditsText.text);
		// The credits screen is a clone of CreditsPrefab, parented to the Options object.
		Assert.Equal("CreditsPrefab(Clone)", options.CurrentScreen.name);
		Assert.NotNull(options.CurrentScreen.GetComponent<OptionsCredits>());
		Assert.Same(options.transform, options.CurrentScreen.transform.parent);
	}

	// The menu's labels, in English and in the second language.
	[Theory]
	[InlineData(0, "Audio", "Credits", "Language", "Leaderboards", "Achievements")]
	[InlineData(1, "Son", "Crédits", "Langue", "Classements", "Succès")]
	public void OptionsTranslatesItsLabels(int language, string audio, string credits, string languages, string leaderboards, string achievements)
	{
		// The static flag is set for this test and cleared in finally, so a failed assertion
		// cannot leave it true for later tests.
		iOSGameCenter.IsAuthenticated = true;
		try
		{
			Options options = (Options)Host.Start("Options", "Language=" + language);
			Engine.Run(1);
			Assert.Equal(audio, options.audioText.text);
			Assert.Equal(credits, options.creditsText.text);
			Assert.Equal(languages, options.languagesText.text);
			Assert.Equal(leaderboards, options.leaderboardsText.text);
			Assert.Equal(achievements, options.achievementsText.text);
		}
		finally
		{
			iOSGameCenter.IsAuthenticated = false;
		}
	}

	// Each tap instances its prefab as the current screen and the last one goes.
	[Fact]
	public void EachSubScreenReplacesTheLastOne()
	{
		Options options = (Options)Host.Start("Options");
		options.transform.position = new Vector3(100, 50, 0);
		Engine.Run(1);
		GameObject last = null;
		foreach (string[] tap in new[]
		{
			new[] { "TapAudio", "AudioPrefab(Clone)" },
			new[] { "TapCalibrate", "CalibratePrefab(Clone)" },
			new[] { "TapCredits", "CreditsPrefab(Clone)" },
			new[] { "TapQuality", "QualityPrefab(Clone)" },
			new[] { "TapLanguages", "LanguagePrefab(Clone)" },
		})
		{
			Host.Do(options, tap[0]);
			GameObject current = options.CurrentScreen;
			Assert.True(current != null, tap[0]);
			Assert.Equal(tap[1], current.name);
			Assert.Same(options.transform, current.transform.parent);
			// Options sits at (100, 50, 0), yet each screen must end up at the world origin, so
			// placing it has to cancel its parent's offset.
			Assert.Equal(Vector3.zero, current.transform.position);
			if (last != null)
				Assert.True(last == null, tap[0] + " left the last screen alive");
			Assert.NotSame(last, current);
			last = current;
		}
		// After the loop only the language screen is left, and the quality and credits screens are
		// gone.
		Assert.NotNull(options.CurrentScreen.GetComponent<SelectLanguage>());
		Assert.True(Object.FindObjectOfType<OptionsSliderQuality>() == null);
		Assert.True(Object.FindObjectOfType<OptionsCredits>() == null);
	}

	// Tour starts the world tour on the Location screen; the menu then takes no other screen.
	[Fact]
	public void TapTourStartsTheWorldTour()
	{
		Interface.isWorldTour = false;
		Options options = (Options)Host.Start("Options");
		Engine.Run(1);
		FrontendController fe = FrontendController.GetFrontendController();
		Host.Do(options, "TapTour");
		Assert.True(Interface.isWorldTour);
		Assert.Equal("LocationScreen(Clone)", fe.CurrentScreen.name);
		// Once the tour has started, a further tap opens no sub-screen.
		Host.Do(options, "TapAudio");
		Assert.Null(options.CurrentScreen);
		// The static tour flag is put back for the tests that follow.
		Interface.isWorldTour = false;
	}

	// Back loads the main menu.
	[Fact]
	public void TapBackLoadsTheMainMenu()
	{
		Options options = (Options)Host.Start("Options");
		Engine.Run(1);
		Host.Do(options, "TapBack");
		Assert.Equal(new[] { "MainMenu" }, Application.loadedLevels);
	}

	// The Game Center views are asked of its stand-in.
	[Fact]
	public void GameCenterViewsAreAsked()
	{
		// LastView is static, so it is cleared before the taps are checked.
		iOSGameCenter.LastView = null;
		Options options = (Options)Host.Start("Options");
		Engine.Run(1);
		Host.Do(options, "TapAchievements");
		Assert.Equal("Achievements", iOSGameCenter.LastView);
		Host.Do(options, "TapLeaderBoards");
		Assert.Equal("LeaderBoards", iOSGameCenter.LastView);
		// Asking for the views leaves the time scale at 1.
		Assert.Equal(1f, Time.timeScale);
	}

	// Reset, unlock, currency and hype cheats.
	[Fact]
	public void CheatsResetUnlockPayAndHype()
	{
		Options options = (Options)Host.Start("Options", "Difficulty=2", "MusicVolume=0.3", "Currency=100");
		Engine.Run(1);
		SaveGame save = GuiController.GetInstance().GetSaveGame();
		Assert.Equal(2, save.GetDifficulty());

		Host.Do(options, "TapCheatReset");
		// The reset cheat brings difficulty back to 0 and music volume to 1 and deletes the
		// Currency key, where the start had 2, 0.3 and 100.
		Assert.Equal(0, save.GetDifficulty());
		Assert.Equal(1f, save.GetMusicVolume());
		Assert.False(PlayerPrefs.HasKey("Currency"));

		Assert.Equal(1, save.GetLevelsUnlocked());
		Host.Do(options, "TapCheatUnlockLevels");
		Assert.Equal(LevelManager.GetInstance().GetLevelCount(), save.GetLevelsUnlocked());
		// The unlock cheat unlocks as many levels as LevelManager holds, which is two here.
		Assert.Equal(2, save.GetLevelsUnlocked());

		PlayerPrefs.SetInt("Currency", 100);
		Host.Do(options, "TapCheatGainCredits");
		// The credits cheat adds 500000 to the stored 100, giving 500100.
		Assert.Equal(500100, PlayerPrefs.GetInt("Currency"));

		// The first hype cheat runs with no hypeManager in the scene and must log no exception or
		// error. The second lifts the new manager's 0.2 to 1.
		Host.Do(options, "TapCheatHype");
		HypeManager hype = new GameObject("hypeManager").AddComponent<HypeManager>();
		hype.adjustHypeLevel(0.2f);
		Host.Do(options, "TapCheatHype");
		Assert.Equal(1f, hype.hypeLevel);
		Assert.DoesNotContain(Debug.messages, m => m.StartsWith("Exception") || m.StartsWith("Error"));
	}

	// Quit fails and Score completes the active objectives; with none active nothing breaks.
	[Fact]
	public void CheatsFailOrCompleteTheActiveObjectives()
	{
		Options options = (Options)Host.Start("Options");
		Engine.Run(1);
		ControllerManager.GetControllerManager().ActiveGroup = null;
		// With no active group, the quit and score cheats must log no exception or error.
		Host.Do(options, "TapCheatQuit");
		Host.Do(options, "TapCheatScore");
		Assert.DoesNotContain(Debug.messages, m => m.StartsWith("Exception") || m.StartsWith("Error"));

		LevelManager.GetInstance().GetLevelFromName("Levels/Level001_1").Play();
		Objective objective = ControllerManager.GetControllerManager().ActiveGroup.ActiveObjectives[0];
		Assert.False(objective.Failed);
		// Playing level 1 creates one active objective, which the quit cheat marks as failed.
		Host.Do(options, "TapCheatQuit");
		Assert.True(objective.Failed);

		LevelManager.GetInstance().GetLevelFromName("Levels/Level001_1").Play();
		objective = ControllerManager.GetControllerManager().ActiveGroup.ActiveObjectives[0];
		Assert.False(objective.Completed);
		Host.Do(options, "TapCheatScore");
		Assert.True(objective.Completed);
		// The score cheat completes a fresh objective with a value of 95, level 1's song length.
		Assert.Equal(95f, objective.Value);
		Assert.Contains("Log: Simulating perfect track...", Debug.messages);
		// The static active group is cleared so later tests start without one.
		ControllerManager.GetControllerManager().ActiveGroup = null;
	}

	// The credits text is laid out, scrolls from StartY to EndY over 60 s, and Close fades and goes.
	[Fact]
	public void CreditsScrollAndClose()
	{
		OptionsCredits credits = (OptionsCredits)Host.Start("OptionsCredits", "StartY=-100", "EndY=500");
		Engine.Run(3);
		Assert.StartsWith("FREESTYLE FOOTBALL\n\nProgramming\nRift team\n\nArt\n", credits.Text.text);
		Assert.DoesNotContain("{", credits.Text.text);
		Assert.DoesNotContain("}", credits.Text.text);
		Assert.Equal(75, credits.Text.fontSize);
		// The scroll covers 600 units in 60 s, so 10 units a second. At 3 s it is at -100 + 30 =
		// -70, at 30 s it is at 200, and past 60 s it stays at 500.
		Assert.Equal(-70f, credits.Handle.transform.localPosition.y, 2);
		Engine.Run(27);
		Assert.Equal(200f, credits.Handle.transform.localPosition.y, 1);
		Engine.Run(31);
		Assert.Equal(500f, credits.Handle.transform.localPosition.y);

		PackedSprite fade = GameObject.Find("Fade").GetComponent<PackedSprite>();
		fade.color = new Color(0, 0, 0, 0);
		credits.gameObject.SendMessage("Close");
		Engine.Run(0.4f);
		Assert.True(credits != null);
		// Close raises the fade's alpha over about half a second. The screen still exists at 0.4 s
		// with alpha partly up, and by 0.6 s it is destroyed with alpha at 1.
		Assert.InRange(fade.color.a, 0.5f, 0.99f);
		Engine.Run(0.2f);
		Assert.True(credits == null);
		Assert.Equal(1f, fade.color.a);
	}

	// The saved volumes are applied.
	[Fact]
	public void AudioScreenAppliesTheSavedVolumes()
	{
		// Both volumes start at 1, so the saved 0.3 and 0.6 are seen being applied.
		Interface.MusicVolume = 1;
		Interface.EffectsVolume = 1;
		OptionsSlider slider = (OptionsSlider)Host.Start("OptionsSlider", "MusicVolume=0.3", "Volume=0.6", "VoiceVolume=0.9");
		Engine.Run(1);
		Assert.Equal(0.3f, Interface.MusicVolume);
		Assert.Equal(0.6f, Interface.EffectsVolume);
		// The voice volume goes to SaveGame rather than to Interface.
		Assert.Equal(0.9f, GuiController.GetInstance().GetSaveGame().GetVoiceVolume());
		slider.gameObject.SendMessage("Close");
		Engine.Run(0.6f);
		Assert.True(slider == null);
	}

	// The slider starts at the saved quality and the label names its position.
	[Theory]
	[InlineData(0, 0, "Low", "High")]
	[InlineData(3, 1, "Très haute", "Haute")]
	public void QualityLabelNamesTheSliderPosition(int quality, int language, string label, string labelAt2)
	{
		OptionsSliderQuality screen = (OptionsSliderQuality)Host.Start("OptionsSliderQuality", "Quality=" + quality, "Language=" + language);
		Engine.Run(1);
		Assert.Equal(quality, screen.QSlider.GetHandlePosition());
		Assert.Equal(label, screen.Label.text);
		// The label follows the slider's value one frame later. A value of 1.8 reads as High in
		// English and Haute in French.
		screen.QSlider.SetValue(1.8f);
		Engine.Frame();
		Assert.Equal(labelAt2, screen.Label.text);
		screen.gameObject.SendMessage("Close");
		Engine.Run(0.6f);
		Assert.True(screen == null);
	}

	// SaveGame's defaults, and a reset brings them back.
	[Fact]
	public void SaveGameDefaultsAndReset()
	{
		Engine.Reset();
		SaveGame save = new SaveGame();
		Assert.Equal(1f, save.GetMusicVolume());
		Assert.Equal(1f, save.GetVolume());
		Assert.Equal(1f, save.GetVoiceVolume());
		// The default quality is whatever Interface.Quality holds.
		Assert.Equal((int)Interface.Quality, save.GetQuality());
		Assert.Equal(1, save.GetLevelsUnlocked());
		Assert.Equal(0, save.GetDifficulty());

		save.SetVoiceVolume(0.5f);
		save.SetDifficulty(3);
		// The true argument makes the currency reach PlayerPrefs at once.
		save.AddCurrency(5000, true);
		Assert.Equal(5000, PlayerPrefs.GetInt("Currency"));
		save.Reset();
		Assert.Equal(1f, save.GetVoiceVolume());
		Assert.Equal(0, save.GetDifficulty());
		// PlayerPrefs.GetInt gives 0 for a missing key as well, so this holds whether Reset zeroes
		// Currency or deletes it.
		Assert.Equal(0, PlayerPrefs.GetInt("Currency"));
	}

	// LoadLevel fades on at once and loads nothing before 0.5 s; additive loads keep the scene's name.
	[Fact]
	public void LoadLevelFadesThenLoadsAfterHalfASecond()
	{
		Host.Start("Options");
		Engine.Run(1);
		FrontendController fe = FrontendController.GetFrontendController();
		PackedSprite fade = GameObject.Find("Fade").GetComponent<PackedSprite>();
		// The fade starts fully clear.
		Assert.Equal(0f, fade.color.a);

		fe.StartCoroutine(fe.LoadLevel(Scenes.GAME));
		Engine.Frame();
		// LoadLevel starts the fade within one frame but loads nothing for another 0.4 s. The
		// scene arrives by 0.5 s, with the fade opaque.
		Assert.True(fade.color.a > 0);
		Engine.Run(0.4f);
		Assert.Empty(Application.loadedLevels);
		Engine.Run(0.1f);
		Assert.Equal(new[] { Scenes.GAME }, Application.loadedLevels);
		Assert.Equal(Scenes.GAME, Application.loadedLevelName);
		Assert.Equal(1f, fade.color.a);

		// With true as its second argument the load is additive: Walkthrough is added after Game,
		// and loadedLevelName stays Game.
		fe.StartCoroutine(fe.LoadLevel("Walkthrough", true));
		Engine.Run(0.4f);
		Assert.Single(Application.loadedLevels);
		Engine.Run(0.2f);
		Assert.Equal(new[] { Scenes.GAME, "Walkthrough" }, Application.loadedLevels);
		Assert.Equal(Scenes.GAME, Application.loadedLevelName);
	}
}
