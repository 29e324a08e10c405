/*
 * Each frame casts a ray from the pointer. A click that lands on nazad's collider within 100 units
 * shows the loading object, plays the attached sound and loads the main menu.
 */
using UnityEngine;

public class setupscript : MonoBehaviour {
public GameObject loading;
public GameObject nazad;
private Ray ray1;
		private RaycastHit hit1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

ray1 = Camera.main.ScreenPointToRay(Input.mousePosition);
		
			if (Physics.Raycast(ray1, out hit1, 100) && Input.GetMouseButtonDown(0))
       {
   if (hit1.collider == nazad.collider)
        {
        loading.gameObject.SetActive(true);
        audio.Play ();
          Application.LoadLevel("main menu");

        }

        }
	}
}
