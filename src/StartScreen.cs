using UnityEngine;

public class StartScreen : MonoBehaviour 
{
	public string FirstLevel;

	public void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 position = CastRayToWorld(); 
			// Start area spans x -2.5 to 0.5, y -3.5 to -1 in world space.
			if(position.x > (-2.5) && position.x < 0.5 && position.y > (-3.5) && position.y < -1)
			{
				// FirstLevel must name a scene included in the build.
				Application.LoadLevel(FirstLevel);
			}
		}
	}

	//takes the point where the mouse is and returns it in terms of worldPoints
	public Vector3 CastRayToWorld()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		Vector3 worldPosition = ray.origin + ray.direction * 1f; /* any arbitrary distance in front of camera*/
		return worldPosition;
	}
}
