using UnityEngine;

public class CarCamAround : MonoBehaviour
{
    public float distance = 5.0f;
    public float heightDamping = 2.0f;
    public float rotationDamping = 3.0f;
    private Vector3 lastPos = Vector3.zero;
    private Vector3 currentVelocity = Vector3.zero;
	public Transform target;
	private float rot;
	private float wantedRotationAngle;

	//Rotate around a target
	public void LateUpdate ()
	{	
		if (!target)
			return;

		lastPos = target.position;
		
		
       	// rot counts elapsed seconds, so the orbit angle drops 30 degrees per second; after 2 s it
       	// is -45 - 60 = -105.
       	rot += Time.deltaTime;

		//Calculate the current rotation angle
		wantedRotationAngle = -45 - rot * 30;
		
		// Fixed world height, regardless of the target's height.
		float wantedHeight = 1.25f;

		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		currentRotationAngle = wantedRotationAngle;

		// Damp the height
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		// Convert the angle into a rotation
		Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		Vector3 pos = target.position;
		// Offsets the camera distance units behind the target along the rotated forward axis.
		pos -= currentRotation * Vector3.forward * distance;

	   // Set the height of the camera
		pos.y = currentHeight;
		
		// Lerp clamps t to 1, so the camera snaps straight to pos whenever a frame lasts 0.1 s or
		// more.
		transform.position = Vector3.Lerp(transform.position, pos, Time.deltaTime * 10);
				
		Vector3 targetPos = target.position;
		// Aims at the ground point under the target.
		targetPos.y = 0;
		transform.LookAt(targetPos);
	}
}
