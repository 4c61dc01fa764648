/*
 * Sets the static bang_effect flag in Awake and clears it when this component is disabled or
 * destroyed.
 */
using UnityEngine;

public class BangBang : MonoBehaviour {

	public static bool bang_effect;

	// Use this for initialization
	void Awake () {
		bang_effect = true;
	}

	void OnDisable() {
		bang_effect = false;
	}

	void OnDestroy() {
		bang_effect = false;
	}
	
}
