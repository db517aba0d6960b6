/*
 * Makes this UI text pulse by growing its scale 0.01 per frame for ten frames, then shrinking it
 * for ten, over and over.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Lanrorex {
public class Lanrorex_CanvasTextMover : MonoBehaviour {

	private RectTransform rectTransform;
	private Text text;
	private int PM = 1;
	private int db = 0;

	// Use this for initialization
	void Awake () {
		text = GetComponent<Text>();
		rectTransform = text.GetComponent<RectTransform>();
	}
	
	// Update is called once per frame
	void Update () {
		db += PM;
		if(PM > 0){
			rectTransform.localScale = rectTransform.localScale + new Vector3(0.01f, 0.01f, 0);
		}
		if(PM < 0){
			rectTransform.localScale = rectTransform.localScale - new Vector3(0.01f, 0.01f, 0);
		}
		// db runs 1 to 10 while growing and then back to 0 while shrinking; each end flips PM,
		// giving a 20-frame cycle of plus or minus 0.1 scale.
		if(db == 0 || db == 10){
			PM = PM * -1;
		}
	}
}
}
