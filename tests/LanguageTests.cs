/*
 * Checks the language selection screen and the Translation lookup. On the screen side, it checks
 * one flag icon per language, the handle and start button positions, and the arrows. It also
 * checks that Continue saves the language and reloads its strings, and how a held touch and a
 * release affect the selection. Translation's list, strings and InitDone are static and shared, so
 * each test clears or sets them and PlayerPrefs itself before relying on them.
 */
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

public class LanguageTests
{
	[Fact]
	public void SelectLanguageShowsAnIconPerLanguageAndContinueSwitchesToTheSavedOne()
	{
		Interface.isWorldTour = false;
		SelectLanguage s = (SelectLanguage)Host.Start("SelectLanguage", "YRatio=30", "OffsetY=10", "Language=1");
		s.transform.position = new Vector3(100, 0, 50);
		Engine.Run(1);
		Assert.Equal(new Vector3(0, -70, 0), s.Handle.localPosition);
		Assert.Equal(new[] { "Flag_English", "Flag_French" }, s.Handle.GetComponentsInChildren<PackedSprite>().Select(p => p.Sprite));
		Assert.Equal(1, s.SelectedIndex);
		Assert.Equal(0, s.startGame.transform.localPosition.y);
		// With the second of two languages selected, only the down arrow is shown.
		Assert.True(s.arrowDown.renderer.enabled && !s.arrowUp.renderer.enabled);
		// Continue alone must save the language and reload the translations.
		PlayerPrefs.DeleteAll();
		Translation.TranslationsList[1].Strings.Clear();
		s.gameObject.SendMessage("TapContinue");
		// Nothing loads within 0.4 s of Continue. By 0.6 s MainMenu is loaded, Language is saved
		// as 1 and the emptied French table has been filled again, so Title_Audio reads Son.
		Engine.Run(0.4f);
		Assert.Empty(Application.loadedLevels);
		Engine.Run(0.2f);
		Assert.Equal(new[] { "MainMenu" }, Application.loadedLevels);
		Assert.Equal(1, PlayerPrefs.GetInt("Language", -1));
		Assert.Equal("Son", Translation.Translate("Title_Audio"));
		Assert.True(Interface.isWorldTour);
		Host.Do(s, "Close");
		Assert.True(s == null);
	}

	[Fact]
	public void HeldTouchMakesTheNextTranslateReloadAndReleaseReselectsTheSavedLanguage()
	{
		SelectLanguage s = (SelectLanguage)Host.Start("SelectLanguage");
		Engine.Frame();
		Assert.Equal(0, s.SelectedIndex);
		PlayerPrefs.SetInt("Language", 1);
		Translation.TranslationsList[1].Strings.Clear();
		Input.Press(400, 240);
		Engine.Frame();
		Input.Move(400, 250);
		Engine.Frame();
		// The held touch only clears InitDone, and the next Translate call reloads the saved
		// language's strings and sets InitDone again.
		Assert.False(Translation.InitDone);
		Assert.Equal("Son", Translation.Translate("Title_Audio"));
		Assert.True(Translation.InitDone);
		PlayerPrefs.SetInt("Language", 0);
		Input.Release();
		Engine.Frame();
		// On release the screen reselects the saved language 0 and keeps the previous selection 1
		// in OldSelectedIndex.
		Assert.Equal(0, s.SelectedIndex);
		Assert.Equal(1, s.OldSelectedIndex);
	}

	[Fact]
	public void TranslateReadsTheShippedTextInTheSavedLanguageAndFallsBackToTheKey()
	{
		PlayerPrefs.DeleteAll();
		Translation.InitDone = false;
		// With no saved language the lookup uses English, the first of the two tables, which are
		// English then French.
		Assert.Equal("Audio", Translation.Translate("Title_Audio"));
		Assert.Equal(new[] { "English:Flag_English", "French:Flag_French" }, Translation.TranslationsList.Select(t => t.LanguageFull + ":" + t.Icon));
		Assert.Equal("Très haute", Translation.TranslationsList[1].Strings["Options_VeryHigh"]);
		PlayerPrefs.SetInt("Language", 1);
		Assert.Equal("Langue", Translation.Translate("Title_Language"));
		// A key missing from the table comes back as the key itself.
		Assert.Equal("No_Such_Key", Translation.Translate("No_Such_Key"));
	}

	[Fact]
	public void WithOneLanguageOnlyTheStartButtonMovesDownByTheScaledOffset()
	{
		SelectLanguage s = (SelectLanguage)Host.Start("SelectLanguage", "Screen.width=1600", "Language=1");
		Translation.TranslationsList.RemoveAt(1);
		Engine.Run(1);
		// Clearing InitDone makes the next Translate reload instead of keeping the shortened list.
		Translation.InitDone = false;
		Assert.Equal(-187.5f, s.startGame.transform.localPosition.y);
		Assert.Single(s.Images);
		Assert.Equal(0, s.SelectedIndex);
	}
}
