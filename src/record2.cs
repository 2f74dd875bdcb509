using UnityEngine;

/// <summary>
/// Each frame, displays the Game component's plaeyr1 value in this object's TextMesh.
/// </summary>
public class record2 : MonoBehaviour {
	private Game game;
	void Awake() 
	{
		game = FindObjectOfType<Game>();
	}
	void Update()
	{
		gameObject.GetComponent<TextMesh>().text = game.plaeyr1.ToString();
	}
	
}
