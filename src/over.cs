using UnityEngine;

public class over : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.tag == "ball")
		{
			// Each ball entry spawns a new copy of Game's finish object.
			Instantiate(GameObject.Find("Main Camera").GetComponent<Game>().finish);
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
}
