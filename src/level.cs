/*
 * Extends MScene's GUI setup so BackBtn ignores presses and loads the Menu scene on click.
 */
using UnityEngine;

public class level : MScene {
	
	protected override void InitGui()
	{
		base.InitGui();
		
		var backBtn = getButton("BackBtn");

		backBtn.onDown = (MButton a) => { };
		
		backBtn.onClick = (MButton a) =>
		{
			Debug.Log ("сссссссссссс");
			Application.LoadLevel("Menu");
		};
	}
}
