using UnityEngine;

public class TapToStart : MonoBehaviour {

	void Awake () {
		// Freezes scaled time so play waits. Update still runs while timeScale is 0.
		Time.timeScale = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// The first click or tap restores normal speed. Destroying the object stops this check.
		if (Input.GetMouseButtonDown (0)) {
			Time.timeScale = 1f;
			Destroy (gameObject);
		}
	}
}
