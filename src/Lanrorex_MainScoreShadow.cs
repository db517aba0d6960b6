/*
 * Mirrors the main score text onto a shadow GUI text by copying Lanrorex_MainScore.cMainScore each
 * physics step.
 */
using UnityEngine;

public class Lanrorex_MainScoreShadow : MonoBehaviour {
	
	private GameObject iMainScoreShadow;
	private Lanrorex_MainScore lanrorex_mainscore;
	
	void Start () {
		
		iMainScoreShadow = GameObject.Find("MainScoreShadow");
		iMainScoreShadow.guiText.enabled = true;
		
		// The main score object must exist when this Start runs. Until its first FixedUpdate,
		// cMainScore is empty, so the shadow starts blank.
		lanrorex_mainscore = GameObject.Find("MainScore").GetComponent<Lanrorex_MainScore>();
	
	}
	
	void FixedUpdate () {
		
		guiText.text = lanrorex_mainscore.cMainScore;
		
	}
}
