/*
 * Each 2D collision either bounces the ball off racket2 and counts a hit, or destroys the ball and
 * racet2 and, on the second such loss, calls Game.showFinish2.
 */
using UnityEngine;

public class ball2 : MonoBehaviour {

	public Transform racket2;
	void OnCollisionEnter2D(Collision2D coll)
	{
		HandleCollision();
	}
	public void HandleCollision()
	{
		float rx = 0.6f;
		float f = 0.5f;

		Vector2 ball = transform.position;
		Vector2 racket = racket2.position;

		Vector2 delta = ball - racket;
		
		Vector2 normDelta = delta;
		// Shrinking y by 0.8 makes the hit zone an ellipse: delta (0.3, 0.5) scales to (0.3, 0.4),
		// magnitude 0.5 < 0.6, giving impulse (0.25, 0.42).
		normDelta.Scale(new Vector2(1, 0.8f));
		if (normDelta.magnitude < rx) {
			delta /= rx;
			delta *= f;	
			rigidbody2D.AddForce(delta, ForceMode2D.Impulse);
			GameObject.Find("Hit").GetComponent<AudioSource>().Play();
			GameObject.Find("Main Camera").GetComponent<Game>().plaeyr1 ++;
		} else { 
			Destroy(GameObject.Find("racet2"));
			Destroy(gameObject);
			GameObject.Find("Main Camera").GetComponent<Game>().fin ++;
			if(GameObject.Find("Main Camera").GetComponent<Game>().fin == 2)
			{
				Debug.Log("HHHHHHH2");
				GameObject.Find("Main Camera").GetComponent<Game>().showFinish2();
			}
		}
		
	}
}
