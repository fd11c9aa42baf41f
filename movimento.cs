/*
 * Slides the object sideways each frame from horizontal input scaled by frame time, keeping x
 * within -3.7 to 3.7.
 */
using UnityEngine;

public class movimento : MonoBehaviour {

	public float velocita = 10f;

	void Update () { 
		transform.Translate(Input.GetAxis("Horizontal") * Time.deltaTime * velocita, 0, 0);
		// Past either edge, the position is reset with y forced to -3 and z to 0.
		if (transform.position.x > 3.7f) {
			transform.position = new Vector3 (3.7f, -3f, 0f);
		}
		if (transform.position.x < -3.7f) {
			transform.position = new Vector3 (-3.7f, -3f, 0f);
		}
}
}
