/*
 * Swings the object about its Y axis each frame by a sine step that repeats every 10 frames.
 */
using UnityEngine;

[System.Serializable]
public class moveAla : MonoBehaviour {

	public int rotation;
	public float r;

	public void Start(){
		rotation = 1;
	}

	public void Update(){
			rotation = rotation + 1;
			r = 2.5f * Mathf.Sin(rotation * (Mathf.PI / 5));
			transform.Rotate(0, r, 0);
	}
}
