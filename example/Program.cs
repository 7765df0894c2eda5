// Builds the scene and plays it.
using System;
using UnityEngine;

public class Program {
	public static void Build(){
		// Created into the scene, then dropped from its list below; they stay reachable through
		// the ColliderBird and spawner fields.
		GameObject bum = new GameObject("bum"), play = new GameObject("play"), block = new GameObject("block");
		block.AddComponent<moveBlock>();
		// A trigger box spanning y -2 to 2 sits between solid boxes spanning 2 to 22 and -22 to
		// -2, all offset from the block's position.
		Box(block, 0, 4).isTrigger = true;
		Box(block, 12, 20);
		Box(block, -12, 20);
		// The prefabs leave the scene.
		GameObject.scene.Clear();
		// Its Renderer starts disabled, as the enabled field defaults to false.
		new GameObject("explotion").AddComponent<Renderer>();
		GameObject bird = new GameObject("bird");
		Box(bird, 0, 1);
		bird.AddComponent<AudioSource>();
		bird.AddComponent<moveBird>();
		ColliderBird c = bird.AddComponent<ColliderBird>();
		c.MainCamera = new GameObject("Main Camera");
		c.bum = bum;
		c.playButton = play.transform;
		c.chillido = new AudioClip { name = "chillido" };
		c.gun = new AudioClip { name = "gun" };
		c.GameOver = Text("GameOver");
		c.facebook = Text("facebook");
		c.twitter = Text("twitter");
		c.google = Text("google");
		points p = bird.AddComponent<points>();
		p.point = Text("point");
		p.impact = new AudioClip { name = "impact" };
		new GameObject("ala").AddComponent<moveAla>();
		new GameObject("body").AddComponent<moveBodyBird>();
		MakeCloneBlock spawner = new GameObject("spawner").AddComponent<MakeCloneBlock>();
		spawner.block = block.transform;
		spawner.bird = bird;
	}

	/// <summary>
	/// Every box is 1 wide, so two boxes overlap along x only when their centers are less than 1
	/// apart.
	/// </summary>
	static Collider Box(GameObject g, float y, float height){
		Collider box = g.AddComponent<Collider>();
		box.center.y = y;
		box.size = new Vector3(1, height, 0);
		return box;
	}

	static GUIText Text(string name){ return new GameObject(name).AddComponent<GUIText>(); }

	public static void Play(float tilt, int frames){
		Input.acceleration.y = tilt;
		for (; frames > 0; frames--) GameObject.Frame();
	}

	public static void Main(){
		Build();
		// Each input line holds a tilt and a frame count, as in 0.3 60.
		for (string line; (line = Console.ReadLine()) != null;){
			string[] words = line.Split();
			Play(float.Parse(words[0]), int.Parse(words[1]));
			// Missing GUIText or Renderer components print as empty fields.
			foreach (GameObject g in GameObject.scene){
				Vector3 at = g.transform.position, turned = g.transform.eulerAngles;
				Console.WriteLine($"{g.name} {at.x:0.##} {at.y:0.##} {turned.y:0.#} {turned.z:0.#} {g.GetComponent<GUIText>()?.text} {g.renderer?.enabled}");
			}
		}
	}
}
