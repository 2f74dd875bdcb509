/*
 * On any trigger entry, raises the static Game.rec to the current rexz if it is larger.
 */
using UnityEngine;

public class proig : MonoBehaviour {
	
	void OnTriggerEnter2D(Collider2D myCollider2D)
	{
		Game game = FindObjectOfType<Game>();  
		if(game.rexz > Game.rec)
			{
			Game.rec = game.rexz;
			}
	
	}
}
