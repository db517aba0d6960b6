/*
 * Puts this object's rigidbody to sleep on Awake unless MoveAtStart is set.
 */
using UnityEngine;

public class Lanrorex_ObjectSleep : MonoBehaviour {
	
	[SerializeField]
	[Header("Enable Move at Level Start")]
	private bool MoveAtStart;
	
	[HideInInspector]
	public bool bScoreCount;

	void Awake() {
		
		if (!MoveAtStart) {
			gameObject.rigidbody.Sleep();
		}
	}
}
