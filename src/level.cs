using UnityEngine;

public class level : MScene {
	
	protected override void InitGui()
	{
		base.InitGui();
		
		var t = getButton("BackBtn");

		// onDown does nothing; only a click returns to Menu.
		t.onDown = (MButton a) => { return; };
		
		t.onClick = (MButton a) =>
		{
			Debug.Log ("сссссссссссс");
			Application.LoadLevel("Menu");
			return;
		};
	}
}
