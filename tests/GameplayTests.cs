/*
 * Exercises the gameplay objects: tap buttons and the beats sliding to them, combo and hype
 * levels, the game manager's scene loading and timing, the score manager, and the character list.
 * Each test starts a component through Host and runs the engine before acting on it. It then
 * reaches other objects by name with Find, child sprites with Part and non-public fields with
 * Private. Beats come from Host.Beat for a side and a flag. The assertions on them rely on the
 * beat's conversion to bool, which reads as false once the beat has completed.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Example;

public class GameplayTests
{
	static T Find<T>(string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }

	static PackedSprite Part(MonoBehaviour s, string child) { return s.transform.Find(child).GetComponent<PackedSprite>(); }

	/// <summary>
	/// GetType().GetField with these flags finds only fields declared on the object's own type, not
	/// private ones inherited from a base class.
	/// </summary>
	static object Private(object o, string field) { return o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o); }

	[Fact]
	public void TapButtonShowsBeatSlidesTapCompletesItShowsComboCounterAndFollowsGlowCalls()
	{
		MonoBehaviour s = Host.Start("TapButton");
		Engine.Run(1);
		Host.Do(s, "Play");
		Host.Do(s, "HideButton");
		BeatObject beat = Host.Beat(EDIRECTION.left, false);
		Engine.Run(1);
		PackedSprite sprite = s.GetComponent<PackedSprite>();
		Transform slider = s.transform.Find("slider");
		// After HideButton the queued beat shows no animation on the button until Play is sent
		// again as a message.
		Assert.Null(sprite.Animation);
		s.gameObject.SendMessage("Play");
		Engine.Run(0.3f);
		Assert.Equal("tapState", sprite.Animation);
		Assert.Equal("slider", Part(s, "slider").Animation);
		Host.Do(s, "Tap");
		Assert.Equal(1, Find<BeatManager>("beatManager").beatsCompleted);
		Assert.Equal(1, Find<ComboManager>("comboManager").comboCount);
		Assert.False(beat);
		// After the tap the slider's world position equals its first child's local position.
		Assert.Equal(slider.GetChild(0).localPosition, slider.position);
		// A beat that is not tapped completes when its slide reaches the button.
		beat = Host.Beat(EDIRECTION.left, true);
		// The 1.5 s run lets the untapped sliding beat reach the button, which makes two
		// completions in all.
		Engine.Run(1.5f);
		Assert.False(beat);
		Assert.Equal(2, Find<BeatManager>("beatManager").beatsCompleted);
		// The combo counter is a CountUp under GUIObject. It is expected to target 1, to point at
		// this button and to show the text "1".
		CountUp counter = GameObject.Find("GUIObject").GetComponentInChildren<CountUp>();
		Assert.Equal(1, counter.target);
		Assert.Same(s.gameObject, counter.tButton);
		Assert.Equal("1", counter.GetComponent<TextMesh>().text);

		PackedSprite glow = Part(s, "TapGlow");
		// Hiding the glow turns its renderer off, GlowColor tints it, and showing it again turns
		// the renderer back on with the colour reset to white.
		Host.Do(s, "ShowGlow:false");
		Assert.False(glow.renderer.enabled);
		Host.Do(s, "GlowColor:gray");
		Assert.Equal(Color.gray, glow.color);
		Host.Do(s, "ShowGlow:true");
		Assert.True(glow.renderer.enabled);
		Assert.Equal(Color.white, glow.color);
		// images is indexed by each ESLIDEREFFECTS value's number, so the values must run from 0
		// to 3 in this order. For example, value 1 gives UI_Spiral_Active on the button's UISprite
		// and UI_Spiral_Glow as the glow animation.
		string[] images = { "Normal", "Spiral", "Squish", "Rotate" };
		foreach (ESLIDEREFFECTS e in System.Enum.GetValues(typeof(ESLIDEREFFECTS)))
		{
			Host.Do(s, "SwitchSliderImage:" + e);
			Assert.Equal("UI_" + images[(int)e] + "_Active", s.GetComponent<UISprite>().spriteName);
			Assert.Equal("UI_" + images[(int)e] + "_Glow", glow.Animation);
		}
	}

	[Fact]
	public void LeftBeatGoesToLeftButtonAndRightBeatToRightButton()
	{
		MonoBehaviour s = Host.Start("TapButton");
		Engine.Run(1);
		Host.Do(s, "Play");
		Host.Do(s, "rightButton.Play");
		TapButton right = Find<TapButton>("rightButton");
		BeatObject r = Host.Beat(EDIRECTION.right, false);
		Engine.Run(0.1f);
		// The right beat animates only the right button, and the left button stays without an
		// animation.
		Assert.Equal("tapState", right.GetComponent<PackedSprite>().Animation);
		Assert.Null(s.GetComponent<PackedSprite>().Animation);
		BeatObject l = Host.Beat(EDIRECTION.left, false);
		Engine.Run(0.1f);
		Assert.Equal("tapState", s.GetComponent<PackedSprite>().Animation);
		// Tapping the right button completes only the right beat, and the left beat is still alive
		// 0.3 s later.
		right.gameObject.SendMessage("Tap");
		Engine.Run(0.3f);
		Assert.False(r);
		Assert.True(l);
	}

	[Fact]
	public void TapWithTheNextBeatQueuedCompletesTheTappedBeat()
	{
		MonoBehaviour s = Host.Start("TapButton");
		Engine.Run(1);
		Host.Do(s, "Play");
		BeatObject tapped = Host.Beat(EDIRECTION.left, false);
		Engine.Run(0.1f);
		BeatObject next = Host.Beat(EDIRECTION.left, false);
		Engine.Run(0.1f);
		// Two left beats are queued 0.1 s apart. One tap must complete only the first, which
		// leaves one completion and the next beat alive.
		s.gameObject.SendMessage("Tap");
		Engine.Run(0.3f);
		Assert.False(tapped);
		Assert.True(next);
		Assert.Equal(1, Find<BeatManager>("beatManager").beatsCompleted);
	}

	[Fact]
	public void InTutorialTapOnFirstStepOfLeftContainerNeitherMovesNorCompletes()
	{
		MonoBehaviour s = Host.Start("TapButton");
		Find<GameManager>("gameManager").tutorial = true;
		Engine.Run(1);
		Host.Do(s, "Play");
		BeatObject beat = Host.Beat(EDIRECTION.left, true);
		// The beat's duration is cut to 0.5 s, well inside the one-second run before the tap.
		beat.duration = 0.5f;
		Engine.Run(1);
		Transform slider = s.transform.Find("slider");
		Host.Do(s, "Tap");
		Assert.True(beat);
		Assert.Equal(0, Find<BeatManager>("beatManager").beatsCompleted);
		// In tutorial mode the tap leaves the beat alive, completes nothing, keeps the slider's
		// world position at its second child's local position and leaves the slider white.
		Assert.Equal(slider.GetChild(1).localPosition, slider.position);
		Assert.Equal(Color.white, Part(s, "slider").color);
	}

	[Fact]
	public void ComboAboveNineTurnsGlowOffAndSliderGrayUnlessPaused()
	{
		MonoBehaviour s = Host.Start("TapButton");
		Engine.Run(1);
		ComboManager combo = Find<ComboManager>("comboManager");
		PackedSprite glow = Part(s, "TapGlow"), slider = Part(s, "slider");
		// Each change takes effect by the next frame. A count of 10 disables the glow component
		// and its renderer and grays the slider, and 9 undoes that. While paused, 10 changes
		// nothing.
		combo.comboCount = 10;
		Engine.Frame();
		Assert.False(glow.enabled);
		Assert.False(glow.renderer.enabled);
		Assert.Equal(Color.gray, slider.color);
		combo.comboCount = 9;
		Engine.Frame();
		Assert.True(glow.enabled);
		Assert.Equal(Color.white, slider.color);
		Find<GameManager>("gameManager").pState = EPLAYSTATE.paused;
		combo.comboCount = 10;
		Engine.Frame();
		Assert.True(glow.enabled);
		Assert.Equal(Color.white, slider.color);
	}

	[Theory]
	[InlineData("MainMenu", "CurtainsOpening")]
	[InlineData("Brazil", "Curtains_Open")]
	public void GameManagerPlaysSceneAmbienceThenAllowsBallDropAndLoadsScenes(string scene, string clip)
	{
		// The frame rate is set to -1 first, so reading 30 afterwards shows that GameManager set
		// it.
		Application.targetFrameRate = -1;
		MonoBehaviour s = Host.Start("GameManager");
		// The scene name is set before the first run and picks the ambience clip: MainMenu plays
		// CurtainsOpening and Brazil plays Curtains_Open, each as the only clip played.
		Application.loadedLevelName = scene;
		HypeManager hype = Find<HypeManager>("hypeManager");
		hype.hypeLevel = 0.5f;
		ScoreManager score = Find<ScoreManager>("scoreManager");
		Engine.Run(1);
		Assert.Equal(30, Application.targetFrameRate);
		Assert.Equal(0f, hype.hypeLevel);
		Assert.Equal(new[] { "Peleda", "_SoundFxManager" }, Application.loadedLevels);
		Assert.Equal(clip, AudioSource.played.Single().name);
		// At 3.8 s of total run time the ball may not drop yet, and at 4.2 s it may, so the delay
		// ends between the two.
		Engine.Run(2.8f);
		Assert.False(score.allowBallToBeDropped);
		Engine.Run(0.4f);
		Assert.True(score.allowBallToBeDropped);
		// EndGame adds LoadingScreen as the last loaded scene, and pause adds Settings after it.
		Host.Do(s, "EndGame");
		Assert.Equal("LoadingScreen", Application.loadedLevels.Last());
		Host.Do(s, "pause");
		Assert.Equal("Settings", Application.loadedLevels.Last());
	}

	[Fact]
	public void GameManagerInWalkThroughLoadsTheWalkthroughScene()
	{
		Host.Start("GameManager", "inWalkThrough=true");
		Engine.Run(1);
		Assert.Equal("Walkthrough", Application.loadedLevels[0]);
	}

	[Fact]
	public void HypeLevelStaysWithinZeroAndOneAndResets()
	{
		MonoBehaviour s = Host.Start("HypeManager");
		Engine.Run(1);
		HypeManager h = (HypeManager)s;
		// Hype is clamped to 0..1: 0.7 + 0.7 gives 1, 1 - 0.2 gives 0.8, and 0.8 - 2 gives 0. The
		// comparisons to 5 decimals allow for float rounding of 0.7 and 0.8.
		Host.Do(s, "adjustHypeLevel:0.7");
		Assert.Equal(0.7, h.hypeLevel, 5);
		Host.Do(s, "adjustHypeLevel:0.7");
		Assert.Equal(1f, h.hypeLevel);
		Host.Do(s, "decreaseHype:0.2");
		Assert.Equal(0.8, h.hypeLevel, 5);
		Host.Do(s, "decreaseHype:2");
		Assert.Equal(0f, h.hypeLevel);
		Host.Do(s, "adjustHypeLevel:0.3");
		Host.Do(s, "ResetHype");
		Assert.Equal(0f, h.hypeLevel);
	}

	[Fact]
	public void ScoreManagerFindsMeterSetsFlagsAndResetsHypeThroughHypeManager()
	{
		MonoBehaviour s = Host.Start("ScoreManager");
		Engine.Run(1);
		ScoreManager m = (ScoreManager)s;
		// A non-null attentionMeter shows that ScoreManager looked up its meter during the first
		// run.
		Assert.NotNull(Private(m, "attentionMeter"));
		Host.Do(s, "AllowBallToBeDropped:true");
		Assert.True(m.allowBallToBeDropped);
		Host.Do(s, "AllowBallToBeDropped:false");
		Assert.False(m.allowBallToBeDropped);
		Host.Do(s, "CanHype:true");
		Assert.True((bool)Private(m, "canHype"));
		HypeManager hype = Find<HypeManager>("hypeManager");
		hype.hypeLevel = 0.6f;
		// ScoreManager's ResetHype must reach the HypeManager named hypeManager and bring its 0.6
		// down to 0.
		Host.Do(s, "ResetHype");
		Assert.Equal(0f, hype.hypeLevel);
	}

	[Fact]
	public void CharacterManagerListsEightCharactersWithFiveTexturesAndAltArt()
	{
		CharacterManager m = (CharacterManager)Host.Start("CharacterManager");
		Engine.Run(1);
		// Names and prefab names come in the same order, and each prefab name is a short form of
		// the name followed by "_char".
		Assert.Equal(new[] { "Ronaldo Maprang", "Bakemono", "Lady Dye", "Junior", "Sonny Roll", "El Lobo Jr", "Catio Gillory", "Fromaggio" }, m.characters.Select(c => c.name));
		Assert.Equal(new[] { "Ronaldo", "Bakemono", "LadyDye", "Junior", "SonnyRoll", "ElLobo", "catio", "Fromaggio" }.Select(n => n + "_char"), m.characters.Select(c => c.prefabName));
		Assert.All(m.characters, c =>
		{
			Assert.Equal(ECHARACTERART.ALT, c.currentArt);
			Assert.Equal(5, c.textures.Length);
			Assert.All(c.textures, t => Assert.IsType<Texture2D>(t));
		});
	}
}
