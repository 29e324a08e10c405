/*
 * Main menu controller: each frame it syncs the loading object's visibility to isloading, then on
 * left click raycasts from the mouse and, if the hit collider belongs to a menu object, plays the
 * attached audio and loads a scene or quits.
 */
using UnityEngine;

public class mainmenuscript : MonoBehaviour {
	public GameObject newgame;
	public GameObject setup;
	public GameObject credits;
	public GameObject exit;
	public GameObject loading;
	public bool isloading;
	Ray ray1;
	RaycastHit hit1;
	void Start ()
	{
		loading.gameObject.SetActive (false);
	}
	void Update ()
	{
		if (isloading) {
						loading.gameObject.SetActive (true);
				} else {
			loading.gameObject.SetActive (false);
				}
		ray1 = Camera.main.ScreenPointToRay (Input.mousePosition);

		// Clicks that hit nothing within 100 units are ignored.
		if (Physics.Raycast (ray1, out hit1, 100)) {
			if(Input.GetMouseButtonDown(0)) {
				if(hit1.collider == newgame.collider) {
					// Setting isloading keeps the loading object visible while the scene loads.
					loading.gameObject.SetActive (true);
					isloading = true;
					audio.Play ();
					Application.LoadLevel("levelchoise");
						}
				if(hit1.collider == exit.collider) {
					audio.Play ();
					Application.Quit ();
			}
				if(hit1.collider == setup.collider) {
					audio.Play ();
					Application.LoadLevel("setup");
				}
				if(hit1.collider == credits.collider) {
					audio.Play ();
					Application.LoadLevel("authors");
				}
		}
	}
}
}
