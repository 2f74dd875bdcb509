/*
 * On a trigger entry by an object tagged ball, increments the Game component's plaeyr2 counter.
 */
using UnityEngine;

public class over2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.tag == "ball" )
		{
			GameObject.Find("Main Camera").GetComponent<Game>().plaeyr2 ++;
		}
	}
}
