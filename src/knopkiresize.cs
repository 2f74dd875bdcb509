/*
 * Moves this object once, on its first Update, to an edge or the centre of the main camera's
 * orthographic view, following the chosen alignments plus an indent in world units. Top or bottom
 * banners reserve a strip at that edge, and half the renderer bounds are used so the object sits
 * fully inside the edge.
 */
using UnityEngine;

public class knopkiresize : MonoBehaviour {

	public enum HorizontalAlignment {
		LEFT,
		CENTER,
		RIGHT,
		NONE
	}
	public enum VerticalAlignment {
		TOP,
		CENTER,
		BOTTOM,
		NONE
	}

	[SerializeField]
	public VerticalAlignment verticalAlignment = VerticalAlignment.NONE;
	
	[SerializeField]
	public HorizontalAlignment horizontalAlignment = HorizontalAlignment.NONE;
	
	[SerializeField]
	public Vector2 alignmentIndentInUnits;
	
	public bool hasTopBanner;
	public bool hasBottomBanner;

	public bool parseTopBanner;
	public bool parseBottomBanner;

	private bool isInit;
	void Update () {
		if (!isInit)
			Init();
	}

	void Init() {
		isInit = true;

		Vector3 pos = Camera.main.transform.position;
		// orthographicSize is half the view height, so doubling gives the full height, and the
		// width follows from the aspect ratio.
		float screenHeight = Camera.main.orthographicSize * 2f;
		float screenWidth = Camera.main.aspect * screenHeight;
		Vector3 objSize = renderer.bounds.size;

		// The banner strip is 50/320 of the smaller view dimension, so a view 5.6 units wide gives
		// 0.875 units.
		float bannerRealHeight = Mathf.Min (screenHeight, screenWidth) * 50f / 320f;

		Vector3 newPos = transform.position;
		// NONE matches no case, so that coordinate stays unchanged.
		switch(verticalAlignment) {
		case VerticalAlignment.TOP:
			newPos.y = pos.y + screenHeight / 2f - (hasTopBanner ? bannerRealHeight : 0) - objSize.y / 2 + alignmentIndentInUnits.y;
			break;
		case VerticalAlignment.CENTER:
			newPos.y = pos.y + alignmentIndentInUnits.y;
			break;
		case VerticalAlignment.BOTTOM:
			newPos.y = pos.y - screenHeight / 2f + (hasBottomBanner ? bannerRealHeight : 0) + objSize.y / 2 + alignmentIndentInUnits.y;
			break;
		}


		switch(horizontalAlignment) {
		case HorizontalAlignment.LEFT:
			newPos.x = pos.x - screenWidth / 2f + objSize.x / 2 + alignmentIndentInUnits.x;
			break;
		case HorizontalAlignment.CENTER:
			newPos.x = pos.x + alignmentIndentInUnits.x;
			break;
		case HorizontalAlignment.RIGHT:
			newPos.x = pos.x + screenWidth / 2f - objSize.x / 2 + alignmentIndentInUnits.x;
			break;
		}

		transform.position = newPos;
	}
}
