using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Hit areas are fixed world-space rectangles, so they only line up with the buttons while the
/// camera and layout stay as they are.
/// </summary>
public class AnagramSolver : MonoBehaviour 
{
	public Text SolutionOutput;
	public InputField inputAnagram;
	VirtualDictionary wordList = new VirtualDictionary();
	string solveMe = string.Empty;

    // Use this for initialization
    void Start() 
	{
		wordList.setUpDictionary();
    }
    
	// Update is called once per frame
	void Update()
	{
		if (Input.GetMouseButtonDown(0)) 
		{
			Vector3 worldPosition = CastRayToWorld(); 

			//clear the input and text of the inputfield
			if(worldPosition.x > -8.7 && worldPosition.x < -5.4 && worldPosition.y > -1 && worldPosition.y < 1.9)
			{
				solveMe = string.Empty;
				inputAnagram.text = string.Empty;
			}

			//give current input to word class, and solve
			if (worldPosition.x > -4.8 && worldPosition.x < -2.4 && worldPosition.y > (-3.5) && worldPosition.y < -1)
			{
				// Solved before the empty check, so an empty input still costs a lookup whose
				// result is then replaced.
				string solveBlock = wordList.SolveFor(solveMe); 
				if(solveMe == string.Empty)
				{
					solveBlock = "No text was entered, please input text before pressing solve";
				}
				SolutionOutput.text = solveBlock;
			}
		}
	}

	/// <summary>
	/// solveMe only changes through this method, so the input field must call it or solve keeps
	/// seeing old text.
	/// </summary>
	public void updateSolveFor(string inputString)
	{
		solveMe = inputString;
	}

	//takes the point where the mouse is and returns it in terms of worldPoints
	public Vector3 CastRayToWorld()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// A point one unit along the ray; with an orthographic camera x and y do not depend on
		// this distance.
		Vector3 worldPosition = ray.origin + ray.direction * 1f; /* any arbitrary distance in front of camera*/
		return worldPosition;
	}
}
