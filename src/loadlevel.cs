using UnityEngine;

public class loadlevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	void OnMouseDown()
	{
		// levels false goes with Game; loadlevel2 sets true for Game2.
		levelsss.levels = false;
		Application.LoadLevel("Game");
	}
	// Update is called once per frame
	void Update () {
	
	}
}
