using UnityEngine;

public class loadlevel2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	void OnMouseDown()
	{
		// Set before LoadLevel so Game2 starts with levels true.
		levelsss.levels =true;
		Application.LoadLevel("Game2");
	}
	// Update is called once per frame
	void Update () {
		
	}
}
