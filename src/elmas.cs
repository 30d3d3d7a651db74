using UnityEngine;

public class elmas : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
         // Turns about the world up axis at 30 degrees per second, no matter the frame rate.
         transform.Rotate(Vector3.up, 30* Time.deltaTime);
	}
}
