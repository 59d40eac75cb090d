/*
 * These tests drive the scripts through the stub engine. Each test sets the static host state it
 * needs, such as deltaTime or the clicked button, and calls the script methods as Unity would. It
 * then asserts on transforms, material floats, the loaded level or the captured console text.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that no two tests share the engine's statics at once.
public class Tests
{
	[Fact]
	public void CameraOrbitsTheTargetAndStaysPutWithoutOne() {
		// deltaTime is a static shared with the other tests, so each test sets it before its first
		// frame.
		Time.deltaTime = 0.1f;
		CarCamAround cam = new CarCamAround();
		cam.transform.position = new Vector3(1, 2, 3);
		// With no target assigned, a frame must leave the camera position as it was.
		cam.LateUpdate();
		Assert.Equal("(1.000, 2.000, 3.000)", cam.transform.position.ToString());

		cam.transform.position = Vector3.zero;
		cam.target = new Transform();
		cam.LateUpdate();
		Assert.Equal("(3.716, 0.250, -3.346)", cam.transform.position.ToString());
		Assert.Equal(-48, cam.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void CubeStartsAtARandomTurnAndSpinsBySpeed() {
		Time.deltaTime = 0.1f;
		Rotate cube = new Rotate();
		cube.speed = new Vector3(0, 90, 0);
		cube.Start();
		float start = cube.transform.eulerAngles.y;
		Assert.InRange(start, 0, 90);
		cube.Update();
		// With deltaTime 0.1 and a y speed of 90, one Update adds 9 degrees to the starting turn.
		Assert.Equal(start + 9, cube.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void BackdropTimerScrollsBothWays() {
		Time.deltaTime = 0.1f;
		SetScrollSpeed backdrop = new SetScrollSpeed();
		backdrop.speed = 2;
		backdrop.Update();
		backdrop.Update();
		// Two frames at speed 2 and deltaTime 0.1 add 0.2 each, giving 0.4; after flipDirection,
		// the third frame takes 0.2 off.
		Assert.Equal(0.4f, backdrop.renderer.material.GetFloat("_EnvTimer"), 3);
		backdrop.flipDirection = true;
		backdrop.Update();
		Assert.Equal(0.2f, backdrop.renderer.material.GetFloat("_EnvTimer"), 3);
	}

	[Fact]
	public void PlayButtonLoadsTheDemo() {
		new main().OnMouseDown();
		Assert.Equal("DemoMain", Application.loadedLevelName);
	}

	static string Click(RevMobSampleAppJavaScript sample, string button) {
		StringWriter log = new StringWriter();
		// The stub's Debug.Log writes to the console, so redirecting Console output captures
		// everything this GUI pass logs.
		Console.SetOut(log);
		GUI.click = button;
		sample.OnGUI();
		return log.ToString();
	}

	[Fact]
	public void SessionStartsOnlyWithAnAndroidId() {
		RevMobSampleAppJavaScript sample = new RevMobSampleAppJavaScript();
		// An empty Android id makes RevMob.Start return null, so the sample stays without a
		// session.
		sample.APP_IDS["Android"] = "";
		Assert.Contains("Starting Session", Click(sample, "Start Session"));
		Assert.Equal("", Click(sample, "Show Fullscreen"));
		Assert.Contains("Starting Session", Click(sample, "Start Session"));

		sample.Awake();
		Click(sample, "Start Session");
		Assert.Contains("Show Fullscreen", Click(sample, "Show Fullscreen"));
		Assert.Equal("", Click(sample, "Start Session"));
	}

	[Fact]
	public void AdUnitsCallBackTheSample() {
		RevMobSampleAppJavaScript sample = new RevMobSampleAppJavaScript();
		// The RevMob stub delivers call-backs only to an object whose name equals the one passed
		// to Start.
		sample.name = "GameObject";
		sample.Awake();
		Click(sample, "Start Session");
		string fullscreen = Click(sample, "Show Fullscreen");
		Assert.Contains("Ad did received", fullscreen);
		Assert.Contains("Ad displayed", fullscreen);
		Assert.Contains("Ad closed", fullscreen);
		Assert.Contains("Ad clicked", Click(sample, "Open Link"));
	}
}
