/*
 * Scrolls the block left each frame and speeds it up by 0.01 every 5 points. It destroys the block
 * past x = -20, which frees a spawn slot in MakeCloneBlock.
 */
using UnityEngine;

[System.Serializable]
public class moveBlock : MonoBehaviour {

	public float speed;
	public int nivel;

	public void Start(){
		speed = 0.05f;
		nivel = 5;
	}

	public void Update(){
		if(points.p >= nivel){
			speed = speed + 0.01f;
			nivel = nivel + 5;
		}
		float newX = gameObject.transform.position.x - speed;
		Vector3 position = gameObject.transform.position;
		position.x = newX;
		gameObject.transform.position = position;
		if(gameObject.transform.position.x <= -20){
			MakeCloneBlock.b = MakeCloneBlock.b -1;
			Destroy(gameObject);
		}
	}
}
