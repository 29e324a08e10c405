using UnityEngine;

public class ochkirotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

 	 // Spins about X at 30 degrees per second, whatever the frame rate.
 	 transform.Rotate(30 * Time.deltaTime, 0 , 0);
	}
}
