using UnityEngine;

public class quest_rot : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	// Spins about Y at 100 degrees per second, whatever the frame rate.
	transform.Rotate(0,100 * Time.deltaTime , 0);
	}
}
