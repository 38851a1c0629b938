using UnityEngine;
using Xunit;

//one class: the stand-in's input, camera and loaded level are static
public class GameTests
{
	public GameTests()
	{
		Camera.main = new Camera();
		Application.loadedLevel = null;
	}

	static void click(MonoBehaviour scene, float x, float y)
	{
		Input.mousePosition = new Vector3(x, y, 0f);
		Input.leftButtonDown = true;
		scene.SendMessage("Update");
		Input.leftButtonDown = false;
	}

	[Fact]
	public void StartClickLoadsFirstLevel()
	{
		StartScreen start = new StartScreen { FirstLevel = "Anagram" };
		click(start, 165, 490);
		Assert.Null(Application.loadedLevel);
		click(start, 710, 248);
		Assert.Equal("Anagram", Application.loadedLevel);
	}

	[Fact]
	public void GameManagerIsSingleton()
	{
		Assert.Same(GameManager.Instance, GameManager.Instance);
	}
}
