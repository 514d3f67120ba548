using UnityEngine;
using Xunit;
using Example;

public class ScreenTests
{
	/// <summary>
	/// Compares each component rounded to three decimal places, so float results like 163.84 pass
	/// despite rounding error.
	/// </summary>
	static void Near(Vector3 e, Vector3 a)
	{
		Assert.Equal(e.x, a.x, 3);
		Assert.Equal(e.y, a.y, 3);
		Assert.Equal(e.z, a.z, 3);
	}

	[Fact]
	public void RefreshLeaves800x480AloneAndScalesPositionsScaleAndSpriteSizeByWidthOver800()
	{
		// Screen is still at the 800x480 reference size here, so the first Refresh is expected to
		// leave position and scale unchanged.
		ResolutionAdjust s = (ResolutionAdjust)Host.Start("ResolutionAdjust", "AdjustPosition=true", "KeepAspect=true", "Transform.localPosition=100,50,0", "PackedSprite.Size=64,32");
		Engine.Run(1);
		Host.Do(s, "Refresh");
		Near(new Vector3(100, 50, 0), s.transform.position);
		Near(new Vector3(1, 1, 1), s.transform.localScale);
		s.KeepAspect = false;
		Screen.width = 1024;
		Screen.height = 768;
		Host.Do(s, "Refresh");
		// 1024 / 800 = 1.28, so (100, 50) becomes (128, 64).
		Near(new Vector3(128, 64, 0), s.transform.position);
		s.AdjustPosition = false;
		s.AdjustLocalPosition = true;
		s.ipadyratio = 2;
		Host.Do(s, "Refresh");
		// The x value compounds on the previous refresh: 128 * 1.28 = 163.84.
		Near(new Vector3(163.84f, 40, 0), s.transform.localPosition);
		s.AdjustLocalPosition = false;
		s.AdjustScale = true;
		Host.Do(s, "Refresh");
		Near(new Vector3(1.28f, 1.28f, 1), s.transform.localScale);
		s.AdjustScale = false;
		s.AdjustSpriteSize = true;
		Host.Do(s, "Refresh");
		// The sprite size scales by the same factor: 64 * 1.28 = 81.92 and 32 * 1.28 = 40.96.
		Near(new Vector3(81.92f, 40.96f, 0), s.GetComponent<PackedSprite>().Size);
	}

	[Theory]
	[InlineData(1024, 768, 1, 0.8f, 384, -204.8f, 1.28f)]
	[InlineData(1280, 600, 0.78125f, 1, 375, -320, 1.6f)]
	public void RefreshKeepsAspectOnYForTallerScreensAndOnXForWiderOnes(int w, int h, float sx, float sy, float x, float y, float scale)
	{
		ResolutionAdjust s = (ResolutionAdjust)Host.Start("ResolutionAdjust", "KeepAspect=true", "ScaleGuiTexture=true", "Screen.width=" + w, "Screen.height=" + h);
		GUITexture t = s.GetComponent<GUITexture>();
		t.pixelInset = new Rect(-100, 40, 64, 32);
		Engine.Run(1);
		Host.Do(s, "Refresh");
		// For 1024x768 the screen is taller than 800:480, so y shrinks by (1024/768)/(800/480) =
		// 0.8. For 1280x600 it is wider, so x shrinks to 0.78125.
		Near(new Vector3(sx, sy, 1), s.transform.localScale);
		Rect r = t.pixelInset;
		// The inset size scales by w/800, for example 64 * 1.6 = 102.4 at width 1280.
		Near(new Vector3(x, y, 64 * scale), new Vector3(r.x, r.y, r.width));
		Assert.Equal(32 * scale, r.height, 3);
	}

	[Fact]
	public void ShadowCameraRendersOnceAFrameWithItsShaderAndTheCamPassTag()
	{
		ShadowCamera s = (ShadowCamera)Host.Start("ShadowCamera");
		Engine.Run(1);
		Assert.Equal(30, s.ShadowCam.renderCount);
		Assert.Equal("CamPass", s.ShadowCam.replacementTag);
		Assert.Same(s.replace, s.ShadowCam.replacementShader);
	}

	[Fact]
	public void PathsAreFoundByNameWhileEnabledAndTheFirstOfANameStays()
	{
		// Resets the static registry so entries from earlier tests don't leak in.
		iTweenPath.paths = null;
		iTweenPath left = (iTweenPath)Host.Start("iTweenPath", "pathName=left");
		Engine.Run(1);
		iTweenPath right = Path("right"), twin = Path("left");
		Engine.Run(1);
		Assert.Same(left, iTweenPath.paths["left"]);
		Assert.Same(right, iTweenPath.paths["right"]);
		left.gameObject.SetActive(false);
		Object.Destroy(right.gameObject);
		Engine.Run(1);
		// The map is expected to be empty even though twin is still active, because twin's name
		// was never added over the first "left".
		Assert.Empty(iTweenPath.paths);
	}

	static iTweenPath Path(string name)
	{
		GameObject go = new GameObject(name);
		// Keeping the object inactive delays OnEnable until pathName is set, so the path registers
		// under its real name.
		go.SetActive(false);
		iTweenPath p = go.AddComponent<iTweenPath>();
		p.pathName = name;
		go.SetActive(true);
		return p;
	}

	[Fact]
	public void DisableByMachineLeavesTheObjectActiveOnTheDesktop()
	{
		DisableByMachine s = (DisableByMachine)Host.Start("DisableByMachine");
		Engine.Run(1);
		Assert.True(s.gameObject.activeSelf);
	}
}
