/*
 * Spawns blocks in a chain, each 5 units right of the last one, while the shared count b is 10 or
 * less; moveBlock lowers b when a block leaves.
 */
using UnityEngine;

[System.Serializable]
public class MakeCloneBlock : MonoBehaviour {

	public Transform block;
	public GameObject bird;
	public float x;
	public float z;
	public int i;
	public Transform lastBlock;
	[System.NonSerialized]
	public static int b;

	public void Start(){
		i = 0;
		b = 0;
		points.p = 0;
	}

	public void Update(){
		if(b <= 10){
			b = b + 1;
			i = i + 5;
			z = lastBlock == null ? i : lastBlock.position.x;
			x = 0.2f * Mathf.Cos((i * 2) * Mathf.PI/15) + 10 + 8 * Mathf.Sin((i * 2) * Mathf.PI/55) - 15;
			lastBlock = (Transform)Instantiate(block, new Vector3(z + 5, x, 0), Quaternion.identity);
		}
	}
}
