/*
 * Shared scores and counters the scripts read and set; showFinish2 clones finish.
 */
using UnityEngine;

public class Game : MonoBehaviour {
	public int plaeyr1;
	public int plaeyr2;
	public int fin;
	public int zol;
	public int vrem;
	public int rexz;
	public static int rec;
	public GameObject finish;

	public void showFinish2()
	{
		Instantiate(finish);
	}
}
