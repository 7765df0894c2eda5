/*
 * Moves the object vertically from the device's Y tilt, scaled by speed and by frame time.
 */
using UnityEngine;

[System.Serializable]
public class moveBird : MonoBehaviour {

	public float speed;

	public moveBird() {
		speed = 10.0F;
	}

	public void Update(){
		Vector3 dir = Vector3.zero;
		dir.y = Input.acceleration.y;
		if (dir.sqrMagnitude > 1){
			dir.Normalize();
		}
		dir *= Time.deltaTime;
		transform.Translate(dir * speed);
	}
}
