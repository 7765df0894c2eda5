/*
 * Shows an explosion object found by name and plays a sound when the bird collides, and keeps the
 * camera at the bird's height every frame. After a delay it spawns another object, plays a second
 * sound, fills in the end-screen texts, spawns a play button and destroys the bird.
 */
using UnityEngine;

[System.Serializable]
public class ColliderBird : MonoBehaviour {

	public GameObject explosion;
	public GameObject MainCamera;
	public GameObject bum;
	public AudioClip chillido;
	public GUIText GameOver;
	public Transform playButton;
	public GUIText facebook;
	public GUIText twitter;
	public GUIText google;
	public AudioClip gun;
	public bool bum1;
	public float time;

	public void OnCollisionEnter(Collision collision){
		explosion = GameObject.Find("explotion");
		explosion.renderer.enabled=true;
					audio.PlayOneShot(chillido, 1.0f);
		bum1 = true;
	}

	public void Update(){
		float birdY = gameObject.transform.position.y;
		Vector3 cameraPosition = MainCamera.transform.position;
		cameraPosition.y = birdY;
		MainCamera.transform.position = cameraPosition;
		if(bum1 == true){
			// The timer grows by 0.1 per frame rather than per second, so it reaches 12 after
			// roughly 120 frames.
			time += 0.1f;
			if(time >= 12){
				Object.Instantiate(bum, new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z), Quaternion.identity);
				audio.PlayOneShot(gun, 1.0f);
				GameOver.GetComponent<GUIText>().text = "Game Over";
				Object.Instantiate (playButton, new Vector3(0.51f, 0.7f, 0), Quaternion.identity);
				facebook.GetComponent<GUIText>().text = "f";
				twitter.GetComponent<GUIText>().text = "T";
				google.GetComponent<GUIText>().text = "G";
				Object.Destroy(gameObject);
				bum1 = false;
				time = 0;
			}
		}
	}
}
