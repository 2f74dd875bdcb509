using UnityEngine;

/// <summary>
/// Each frame, displays the Game component's plaeyr2 value in this object's TextMesh.
/// </summary>
public class record1 : MonoBehaviour {
	private Game game;
	void Awake() 
	{
		game = FindObjectOfType<Game>();
	}
	void Update()
	{
		gameObject.GetComponent<TextMesh>().text = game.plaeyr2.ToString();
	}
	
}
