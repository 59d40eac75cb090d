/*
 * Clicking this object loads the DemoMain scene.
 */
using UnityEngine;

public class main : MonoBehaviour {

	public void OnMouseDown() {
		Application.LoadLevel("DemoMain");
	}
}
