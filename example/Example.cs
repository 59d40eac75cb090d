// The start: Unity can't run here, so this plays the engine's part. It makes the scene's objects, runs
// three frames and the clicks, and prints what the scripts did.
using UnityEngine;

public static class Example
{
	public static void Main() {
		CarCamAround cam = new CarCamAround();
		cam.target = new Transform();
		Rotate cube = new Rotate();
		cube.speed = new Vector3(0, 90, 0);
		cube.Start();
		SetScrollSpeed backdrop = new SetScrollSpeed();
		backdrop.speed = 0.5f;
		Time.deltaTime = 0.1f;
		for (int frame = 1; frame <= 3; frame++) {
			cam.LateUpdate();
			cube.Update();
			backdrop.Update();
			Debug.Log("Frame " + frame + ": camera at " + cam.transform.position + ", angles " + cam.transform.eulerAngles
				+ "; cube angles " + cube.transform.eulerAngles + "; backdrop _EnvTimer " + backdrop.renderer.material.GetFloat("_EnvTimer"));
		}
		new main().OnMouseDown();
		Debug.Log("Play clicked: loaded level " + Application.loadedLevelName);

		RevMobSampleAppJavaScript sample = new RevMobSampleAppJavaScript();
		sample.name = "GameObject";
		sample.Awake();
		foreach (string button in new[] { "Start Session", "Show Fullscreen", "Show Banner", "Remove Banner", "Show Popup", "Open Link" }) {
			Debug.Log("Click: " + button);
			GUI.click = button;
			sample.OnGUI();
		}
	}
}
