using UnityEngine;

[System.Serializable]
public class points : MonoBehaviour {

	public GUIText point;
	[System.NonSerialized]
	public static int p; //prima estatica para que se pueda usar desde otra clase
	public AudioClip impact;

	public void OnTriggerEnter(Collider other){
		audio.PlayOneShot(impact, 1.0f);
		// p is static, so it is shared by every instance. MakeCloneBlock.Start resets it.
		p += 1;
		point.GetComponent<GUIText>().text = p.ToString();
	}
}
