/*
 * Rocks the object about its Z axis each frame by a sine step that repeats every 10 frames.
 */
using UnityEngine;

[System.Serializable]
public class moveBodyBird : MonoBehaviour {

	public int rotation;
	public float r;

	public void Start(){
		rotation = 1;
	}

	public void Update(){
		rotation = rotation + 1;
		r = 5 * Mathf.Sin(rotation * (Mathf.PI / 5));
		transform.Rotate(0, 0, r);
	}
}
