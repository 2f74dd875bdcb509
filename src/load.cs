/*
 * When an allowed object enters the trigger and fon is 0, it swaps this object's sprite for a
 * broken version and sets the Jerk object's mood sprite from Game.zol. It then starts Jerk's
 * animation, raises zol and adds 3 to Game.vrem.
 */
using UnityEngine;

public class load : MonoBehaviour {
	public int fon;
	int r=1;
	void OnTriggerEnter2D(Collider2D myCollider2D)
	{
		// Objects without instrID always pass, but objects with one must match this object's
		// GryzID.
		if(myCollider2D.GetComponent<instrID>() != null && myCollider2D.GetComponent<instrID>().IDInstr != gameObject.GetComponent<GryzID>().IDGryz)
		{
			return;
		}

		switch(fon)
		{
		case 0:
			int zol = GameObject.Find("Main Camera").GetComponent<Game>().zol;
			int id = GetComponent<GryzID>().IDGryz;
			gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(brokenSpriteName(id));
			// The mood sprite uses zol as it was read before the increment below.
			GameObject.Find("Jerk").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(moodSpriteName(zol));
			GameObject.Find("Jerk").GetComponent<Animator>().SetTrigger("start");
			
			var game = GameObject.Find("Main Camera").GetComponent<Game>();
			// The clamp keeps zol between 1 and 7, so a zol of 7 stays 7.
			game.zol = Mathf.Clamp(game.zol+1,1,7);
			GameObject.Find("Main Camera").GetComponent<Game>().vrem +=3;
			break;
		}
	}
	private string brokenSpriteName(int id)
	{
		switch(id)
		{
		case 0:
			return "o_table_break";
		case 1:
			return "o_lampa_break";
		case 2:
			return "o_monitor_break";
		case 3: 
			return "o_polka_break";
		default:
			return "Not Image";
		}
	}
	private string moodSpriteName(int mood)
	{
		switch(mood)
		{
		case 0: 
			return "c_e_normal1";
		case 1:
			return "c_e_normal2";
		case 2:
			return "c_e_normal3";
		case 3:
			return "c_e_angry1";
		case 4:
			return "c_e_angry2";
		case 5:
			return "c_e_angry3";
		case 6:
			return "c_e_wrath1";
		case 7:
			return "c_e_wrath2";
		default:
			return "Not Image"; 
		} 
	}
}
