/*
 * Spins the object at speed per second, from a random start.
 */
using UnityEngine;

public class Rotate : MonoBehaviour {
	public Vector3 speed;
	public void Start(){
		transform.Rotate(speed * Random.Range(0f, 1f));
	}
	public void Update () {
		transform.Rotate(speed * Time.deltaTime);
	}
}
