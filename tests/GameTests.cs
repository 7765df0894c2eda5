/*
 * Drives the scene from Program.Build through Program.Play and checks the positions, angles, texts
 * and objects that result. xUnit makes a new instance for each test, so the constructor rebuilds
 * the scene, and Build clearing GameObject.scene drops objects an earlier test left. Lookups go by
 * name through the scene list, so At gives null once an object has been destroyed.
 */
using static Program;
using UnityEngine;
using Xunit;

// One class, as the tests share static state.
public class GameTests {
	public GameTests(){ Program.Build(); }

	static Transform At(string name){ return GameObject.Find(name)?.transform; }
	static string Text(string name){ return At(name).GetComponent<GUIText>().text; }
	/// <summary>
	/// Instantiate names each copy after its original plus (Clone).
	/// </summary>
	static int Blocks(){ return GameObject.scene.FindAll(g => g.name == "block(Clone)").Count; }

	[Fact]
	public void TiltSteersTheBird(){
		Play(0.3f, 60);
		Assert.Equal(3, At("bird").position.y, 3);
		Play(-5, 60);
		Assert.Equal(-7, At("Main Camera").position.y, 3);
	}

	[Fact]
	public void WingsAndBodySwingBack(){
		Play(0, 5);
		Assert.Equal(4.755, At("ala").eulerAngles.y, 2);
		Assert.Equal(9.511, At("body").eulerAngles.z, 2);
		Play(0, 5);
		Assert.Equal(0, At("ala").eulerAngles.y + At("body").eulerAngles.z, 3);
	}

	[Fact]
	public void BlocksSpawnAlongTheWave(){
		points.p = 7;
		Play(0, 2);
		Assert.Equal(0, points.p);
		Assert.Equal(2.177, GameObject.scene[^1].transform.position.y, 2);
		Play(0, 20);
		Assert.Equal(11, Blocks());
	}

	[Fact]
	public void BlocksScrollFasterAndLeave(){
		Play(0, 1);
		points.p = 5;
		Play(0, 1);
		GameObject first = GameObject.Find("block(Clone)");
		Assert.Equal(9.94, first.transform.position.x, 3);
		// Steps one frame at a time for at most 600 frames, stopping as soon as Destroy has
		// removed the first block from the scene.
		for (int frame = 0; frame < 600 && GameObject.scene.Contains(first); frame++) Play(0, 1);
		Assert.InRange(first.transform.position.x, -20.06, -20);
		Play(0, 1);
		Assert.Equal(35.6, GameObject.scene[^1].transform.position.x, 1);
	}

	[Fact]
	public void GapScores(){
		Play(0, 200);
		Assert.Equal("1", Text("point"));
	}

	[Fact]
	public void WallHitEndsTheGame(){
		Play(1, 60);
		Play(0, 125);
		Assert.True(GameObject.Find("explotion").renderer.enabled);
		Play(0, 100);
		Assert.NotNull(At("bird"));
		Play(0, 30);
		Assert.Null(At("bird"));
		Assert.Equal("Game Over f T G", string.Join(" ", Text("GameOver"), Text("facebook"), Text("twitter"), Text("google")));
		Assert.NotNull(At("bum(Clone)"));
		Assert.NotNull(At("play(Clone)"));
	}
}
