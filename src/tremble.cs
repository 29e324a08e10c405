using UnityEngine;

/// <summary>
/// Rocks the object about Z by 0.1 degrees each frame, swinging between the two limits of ff.
/// </summary>
public class tremble : MonoBehaviour {
float ff;
bool tuda;
bool obratno;
	// Use this for initialization
	void Start () {
	tuda=true;
	obratno=false;
	}
	
	// Update is called once per frame
	void Update () {

	if(tuda==true){
	gameObject.transform.Rotate(0, 0 ,0.1f);
	ff=ff+1;
	// About eleven frames one way before the direction turns; speed depends on the frame rate.
	if(ff>10) {tuda=false; obratno=true;}
	}
	if(obratno==true){
	gameObject.transform.Rotate(0, 0 ,-0.1f);
	ff=ff-1;
	if(ff<-10) {tuda=true; obratno=false;}
	}


	}
}
