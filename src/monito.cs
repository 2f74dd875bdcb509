/*
 * Reacts to 2D trigger entries by testing the entering object's name against o_monitor_normal.
 */
using UnityEngine;

public class monito : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D myCollider2D)
	{
		if(myCollider2D.gameObject.name == "o_monitor_normal")
		{
			
		}

	}
}
