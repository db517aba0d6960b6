/*
 * Puts every listed rigidbody to sleep on Awake.
 */
using UnityEngine;

public class Lanrorex_ObjectSleeper : MonoBehaviour {
	
	public GameObject[] Objects;
	
	void Awake() {
		
		for (int i = 0; i < Objects.Length; i ++) {
			Objects[i].rigidbody.Sleep();
		}
	
	}
}
