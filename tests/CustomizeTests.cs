/*
 * Drives the Customize screen with simulated taps, drags and held touches. It checks which
 * category is selected, which menu container is active, and where the selection dots and the
 * camera end up, and that a back tap loads Frontend. Most tests build the screen with Start, which
 * starts it through Host and runs the engine for one second before returning. Menus reads the
 * containers from the GuiController instance. The last two tests exercise InputController itself:
 * one calls its non-public touch methods by reflection, the other goes through the simulated Input
 * and the LeanTouch events.
 */
using UnityEngine;
using Xunit;
using Example;

public class CustomizeTests
{
	static Customize Start()
	{
		Customize c = (Customize)Host.Start("Customize");
		Engine.Run(1);
		return c;
	}

	static GameObject[] Menus { get { return GuiController.GetInstance().TGhost.CustomizeMenuContainer; } }

	[Fact]
	public void TapsSwitchCategoryDotsAndCameraAndBackLoadsFrontend()
	{
		Customize c = Start();
		Input.Press(350, 240);
		Engine.Frame();
		Input.Release();
		// One frame after the tap the camera is not yet looking at the target, so the move is
		// spread over frames; another second of run time brings it exactly onto CameraTargets[3].
		Assert.NotEqual(c.CameraTargets[3].position, Camera.main.transform.lookingAt);
		Engine.Run(1);
		Assert.Equal(c.CameraTargets[3].position, Camera.main.transform.lookingAt);
		Assert.True(Menus[3].activeSelf);
		Assert.False(Menus[0].activeSelf);
		// The dots move 103 units down per slot from 362, so slot 3 gives 3 * -103 + 362 = 53.
		Assert.Equal(3 * -103 + 362, c.Dots.transform.localPosition.y);
		Assert.Equal(c.CameraPositions[3].position, Camera.main.transform.position);
		Host.Do(c, "Tapglasses");
		Assert.True(Menus[6].activeSelf);
		Assert.False(Menus[3].activeSelf);
		// Tapglasses activates menu 6 but puts the dots on slot 7, so a dot slot is not always the
		// menu index.
		Assert.Equal(7 * -103 + 362, c.Dots.transform.localPosition.y);
		// A tap at 400,440 is expected to load Frontend as the only scene.
		Host.Do(c, "tap@400,440");
		Assert.Equal(new[] { "Frontend" }, Application.loadedLevels);
	}

	/// <summary>
	/// Each drag starts in the middle of the 100 px column of its category (x = 50 + 100 * from)
	/// and moves dx px sideways. A move of 31 px steps the category, but 30 px does not. Right
	/// steps from 6 and from 7 both go to 0, and a left step from 0 goes to 6. For example, from 3
	/// a move of -40 gives 2.
	/// </summary>
	[Theory]
	[InlineData(0, 31, 1)]
	[InlineData(0, 30, 0)]
	[InlineData(0, -40, 6)]
	[InlineData(6, 40, 0)]
	[InlineData(6, -40, 5)]
	[InlineData(5, 40, 6)]
	[InlineData(3, 40, 4)]
	[InlineData(3, -40, 2)]
	[InlineData(7, 40, 0)]
	public void DragOfMoreThan30PxStepsTheCategoryWithTheCodesWrap(int from, int dx, int to)
	{
		Customize c = Start();
		int x = 50 + 100 * from;
		Host.Do(c, "drag@" + x + ",240," + (x + dx) + ",240");
		Assert.Equal(to, c.SelectedIndex);
		Assert.True(Menus[to].activeSelf);
	}

	/// <summary>
	/// Deactivating and reactivating the object must leave touch handling working, so the tap at x
	/// 350 still selects index 3.
	/// </summary>
	[Fact]
	public void CustomizeDisabledThenEnabledTakesTouchesAgain()
	{
		Customize c = Start();
		c.gameObject.SetActive(false);
		c.gameObject.SetActive(true);
		Host.Do(c, "tap@350,240");
		Assert.Equal(3, c.SelectedIndex);
	}

	/// <summary>
	/// The first drag starts on column 1 and hides both customizable models. The second starts on
	/// column 2 and shows them again. Its 40 px move does not step the category, which stays 2.
	/// </summary>
	[Fact]
	public void HeldTouchOn1Or2TogglesTheModelsInsteadOfSwiping()
	{
		Customize c = Start();
		CustomizableModel[] models = GuiController.GetInstance().PseudoFab.customizableModels;
		Host.Do(c, "drag@150,240,160,240");
		Assert.False(models[0].gameObject.activeSelf || models[1].gameObject.activeSelf);
		Host.Do(c, "drag@250,240,290,240");
		Assert.True(models[0].gameObject.activeSelf && models[1].gameObject.activeSelf);
		Assert.Equal(2, c.SelectedIndex);
	}

	/// <summary>
	/// A press at 400,100 hits no category. The test expects the handler's exception to be logged
	/// to Debug.messages, the selection and menu to stay at 0, and the release and the next frame
	/// to run on.
	/// </summary>
	[Fact]
	public void TapOnNothingThrowsInTheHandlerAndTheFrameGoesOn()
	{
		Customize c = Start();
		Input.Press(400, 100);
		Engine.Frame();
		Assert.Contains("Exception: IndexOutOfRangeException: Index was outside the bounds of the array. in Customize.CheckHit", Debug.messages);
		Assert.Equal(0, c.SelectedIndex);
		Assert.True(Menus[0].activeSelf);
		Input.Release();
		Engine.Frame();
	}

	/// <summary>
	/// Finger 0 is pressed at x 100 and finger 1 at x 300, then finger 0 is released at 110. The
	/// released record must be finger 0's own, with its original x of 100, so a second touch does
	/// not overwrite the first one's record.
	/// </summary>
	[Fact]
	public void EachFingerKeepsItsOwnTouchRecord()
	{
		GuiController gc = (GuiController)Host.Start("GuiController");
		Engine.Run(1);
		InputController input = gc.GetComponent<InputController>();
		var released = new System.Collections.Generic.List<TouchInformation>();
		gc.GlobalData.TouchEvents.OnRelease += t => released.Add(t);
		// Touch calls a non-public InputController method by name, passing a finger number and a
		// screen position at y 200.
		void Touch(string method, int finger, float x) => typeof(InputController).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(input, new object[] { finger, new Vector3(x, 200, 0) });
		Touch("TouchTap", 0, 100);
		Touch("TouchTap", 1, 300);
		Touch("TouchRelease", 0, 110);
		Assert.Equal(0, released[0].TouchNumber);
		Assert.Equal(100, released[0].origPos.x);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void InputControllerRaisesTapHeldReleaseWithTheirPositions(bool touches)
	{
		GuiController gc = (GuiController)Host.Start("GuiController");
		gc.GetComponent<InputController>().UseIphoneInput = touches;
		Engine.Run(1);
		var log = new System.Collections.Generic.List<string>();
		// Rec makes a handler that logs its label, the touch type and its position, origPos and
		// prevPos, so each log line shows which event fired, from which source, and with which
		// positions.
		Callback<TouchInformation> Rec(string n) => t => log.Add(n + t.type + t.position + t.origPos + t.prevPos);
		Callback<TouchInformation> tap = Rec("LTap "), held = Rec("LLong "), up = Rec("LUp ");
		gc.GlobalData.TouchEvents.OnTap += Rec("Tap ");
		gc.GlobalData.TouchEvents.OnHeld += Rec("Held ");
		gc.GlobalData.TouchEvents.OnRelease += Rec("Release ");
		LeanTouch.OnTap += tap;
		LeanTouch.OnLongTap += held;
		LeanTouch.OnTouchUp += up;
		Input.Press(100, 200);
		Engine.Frame();
		Input.Move(140, 210);
		Engine.Frame();
		Input.Move(150, 220);
		Input.Release();
		Engine.Frame();
		Engine.Frame();
		// LeanTouch's events are static, so these handlers are removed before the assertions;
		// touches in later tests then do not reach this log.
		LeanTouch.OnTap -= tap;
		LeanTouch.OnLongTap -= held;
		LeanTouch.OnTouchUp -= up;
		// Held carries the moved position with prevPos still at the press point. Release comes in
		// the frame that also moved to 150,220, so its prevPos is the previous frame's 140,210.
		// Each event is expected on GlobalData.TouchEvents first and then on LeanTouch.
		Assert.Equal(new[] {
			"Tap Tap(100, 200)(100, 200)(100, 200)", "LTap Tap(100, 200)(100, 200)(100, 200)",
			"Held Held(140, 210)(100, 200)(100, 200)", "LLong Held(140, 210)(100, 200)(100, 200)",
			"Release Release(150, 220)(100, 200)(140, 210)", "LUp Release(150, 220)(100, 200)(140, 210)" }, log);
	}
}
