using UnityEngine;

/// <summary>
/// Script to be appliad to any object who's cubemap you'd like to toggle the _EnvTimer of the
/// EnvScroll.shader. What synch's the cubemaps with each other in the Backdrop shader.
/// </summary>
public class SetScrollSpeed : MonoBehaviour {
	public float speed;
	public bool flipDirection;
	private float timer;
	
	/// <summary>
	/// Update is called once per frame.
	/// </summary>
	public void Update () {
		// timer grows without bound; flipDirection reverses the scroll.
		timer += flipDirection ? Time.deltaTime * -speed : Time.deltaTime * speed;
		// Accessing renderer.material gives this renderer its own material copy.
		renderer.material.SetFloat("_EnvTimer", timer);
	}
}
