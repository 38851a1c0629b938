// Plays Unity's part: creates the scenes, joins them, calls Start and Update, and turns input lines into clicks and typing.
using System;
using UnityEngine;
using UnityEngine.UI;

const string anagramLevel = "Anagram";
Camera.main = new Camera();
MonoBehaviour scene = new StartScreen { FirstLevel = anagramLevel };
Text output = new Text();
InputField input = null;
string line;
//one frame a line
while ((line = Console.ReadLine()) != null)
{
	string[] parts = line.Split(' ');
	float x, y;
	if (parts.Length == 3 && parts[0] == "click" && float.TryParse(parts[1], out x) && float.TryParse(parts[2], out y))
	{
		Input.mousePosition = new Vector3(x, y, 0f);
		Input.leftButtonDown = true;
	}
	else if (input != null)
	{
		input.text = line;
	}
	string shown = output.text;
	scene.SendMessage("Update");
	Input.leftButtonDown = false;
	if (output.text != shown)
	{
		Console.WriteLine(output.text);
	}
	if (Application.loadedLevel != null)
	{
		Console.WriteLine("Loaded level: " + Application.loadedLevel);
		if (Application.loadedLevel == anagramLevel)
		{
			//the anagram scene: the input field's On Value Changed calls updateSolveFor
			input = new InputField();
			AnagramSolver solver = new AnagramSolver { SolutionOutput = output, inputAnagram = input };
			input.onValueChanged += solver.updateSolveFor;
			solver.SendMessage("Start");
			scene = solver;
		}
		Application.loadedLevel = null;
	}
}
