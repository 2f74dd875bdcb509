/*
 * Start runs InitGui for subclasses to override; getButton finds a named object's MButton.
 */
using UnityEngine;

public class MScene : MonoBehaviour {

	void Start () {
		InitGui();
	}

	protected virtual void InitGui()
	{
	}

	protected MButton getButton(string name)
	{
		return GameObject.Find(name).GetComponent<MButton>();
	}
}
