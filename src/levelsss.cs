using UnityEngine;

public class levelsss : MonoBehaviour {
	/// <summary>
	/// Static, so its value is kept across scene loads.
	/// </summary>
	public static bool levels = false;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
