/*
 * Each frame, shows the rexz value of the Game found in Awake in this object's TextMesh.
 */
using UnityEngine;

public class record : MonoBehaviour {
	public GameObject recor;
	private Game game;
	void Awake() 
	{
		game = FindObjectOfType<Game>();
		
		
	}
	void Update()
	{
		gameObject.GetComponent<TextMesh>().text = game.rexz.ToString();
		PlayerPrefs.GetInt(game.rexz.ToString());
	}
	
}
