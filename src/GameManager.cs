using UnityEngine;

//basic singleton
public class GameManager
{
    //game manager instance
    private static GameManager _instance;

    /// <summary>
    /// Private so Instance is the only way to get an object.
    /// </summary>
    private GameManager()
    {
    }

    public void Start()
    {
       
    }

    //update for game manager
    public void Update()
    {
       
    }

    public static GameManager Instance
    {
        get
        {
            // Created lazily on first access; not guarded against two threads creating it at once.
            return _instance ?? (_instance = new GameManager());
        }
    }
}
