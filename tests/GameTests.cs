/*
 * Drives the scenes as the program does: a click sets the static mouse position and button, sends
 * Update to the scene, then clears the button, and each test checks the requested level or the
 * output and input text. The constructor resets shared static state so each test begins with no
 * level requested and a fresh camera.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

//one class: the stand-in's input, camera and loaded level are static
public class GameTests
{
	public GameTests()
	{
		// Camera.main and Application.loadedLevel are static and outlast a test, so a level
		// requested earlier would break a later Null check.
		Camera.main = new Camera();
		Application.loadedLevel = null;
	}

	static void click(MonoBehaviour scene, float x, float y)
	{
		Input.mousePosition = new Vector3(x, y, 0f);
		Input.leftButtonDown = true;
		scene.SendMessage("Update");
		// Clearing the button after the frame keeps a later Update from seeing the same click
		// again.
		Input.leftButtonDown = false;
	}

	[Fact]
	public void StartClickLoadsFirstLevel()
	{
		StartScreen start = new StartScreen { FirstLevel = "Anagram" };
		click(start, 165, 490);
		Assert.Null(Application.loadedLevel);
		// ScreenPointToRay maps (710, 248) to world x -1.0, y about -2.24.
		click(start, 710, 248);
		Assert.Equal("Anagram", Application.loadedLevel);
	}

	//joined as the start joins the anagram scene
	static AnagramSolver anagramScene(InputField input)
	{
		AnagramSolver solver = new AnagramSolver { SolutionOutput = new Text(), inputAnagram = input };
		input.onValueChanged += solver.updateSolveFor;
		solver.SendMessage("Start");
		return solver;
	}

	[Fact]
	public void SolveListsAnagramsOrSaysWhy()
	{
		InputField input = new InputField();
		AnagramSolver solver = anagramScene(input);
		// Setting text already calls updateSolveFor through onValueChanged, and the click then
		// runs the frame's Update.
		input.text = "tinsel";
		click(solver, 476, 248);
		Assert.Equal("Results for: tinsel - listen silent enlist tinsel", solver.SolutionOutput.text);
		input.text = "Silent";
		click(solver, 476, 248);
		Assert.Equal("Results for: Silent - listen silent enlist tinsel", solver.SolutionOutput.text);
		input.text = "xqz";
		click(solver, 476, 248);
		Assert.Equal("No possible anwsers with the given letters of: xqz", solver.SolutionOutput.text);
		input.text = string.Empty;
		click(solver, 476, 248);
		Assert.Equal("No text was entered, please input text before pressing solve", solver.SolutionOutput.text);
	}

	[Fact]
	public void ClearEmptiesInput()
	{
		InputField input = new InputField();
		AnagramSolver solver = anagramScene(input);
		input.text = "dog";
		click(solver, 165, 490);
		Assert.Equal(string.Empty, input.text);
		click(solver, 476, 248);
		Assert.Equal("No text was entered, please input text before pressing solve", solver.SolutionOutput.text);
	}

	[Fact]
	public void GameManagerIsSingleton()
	{
		Assert.Same(GameManager.Instance, GameManager.Instance);
	}
}
