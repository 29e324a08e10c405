/*
 * Runs a timed walkthrough in one scene: five instruction texts slide up in turn, each followed by
 * its own cue, and then the scene waits for a click. Update polls an elapsed-time counter and
 * flags and starts one coroutine per step. Each coroutine, when done, shrinks its text, zeroes
 * currtiming and raises the next step's flag, so steps run strictly in order with a fixed delay
 * between them. The last step leaves Update raycasting every frame to load a level chosen by
 * init's flags, or the main menu.
 */
using UnityEngine;
using System.Collections;

public class newscrlvl1 : MonoBehaviour {
/// <summary>
/// The five instruction texts, shown in order; each needs a Text and a RectTransform component.
/// </summary>
public GameObject instr1;
public GameObject instr2;
public GameObject instr3;
public GameObject instr4;
public GameObject instr5;
public GameObject prikosn1;
public GameObject cube2;
public GameObject loading2;
 public  GameObject menuzada;
public GameObject budi;
    public GameObject answ;
        public GameObject delen;
            public GameObject questionm;

    public GameObject panel;
    public GameObject paneltext;
    public GameObject nazad;
/// <summary>
/// Seconds since the scene began or since the last step finished; each coroutine zeroes it, so
/// Update's thresholds measure the delay after the previous step.
/// </summary>
float currtiming;

private Ray ray1;
		private RaycastHit hit1;
/// <summary>
/// ins1 marks that step one has begun; ins2 is raised at the end of step one and cleared when step
/// two starts.
/// </summary>
bool ins1;
    bool ins2;
    bool ins3;
bool ins4;
    bool ins5;
    /// <summary>
    /// Each startto flag is set by the previous step's coroutine and cleared when Update launches
    /// its step; startto6 is never cleared, so the final click handling stays live.
    /// </summary>
    bool startto3;
    bool startto4;
    bool startto5;
    bool startto6;

     bool allready1;
    bool allready2;
    bool allready3;
	// Use this for initialization
	void Start () {
instr1.gameObject.SetActive(false);
instr2.gameObject.SetActive(false);
      instr3.gameObject.SetActive(false);
      instr4.gameObject.SetActive(false);
      instr5.gameObject.SetActive(false);
prikosn1.gameObject.SetActive(false);
      menuzada.gameObject.SetActive(false);
      budi.gameObject.SetActive(false);
        answ.gameObject.SetActive(false);

         delen.gameObject.SetActive(false);
 questionm.gameObject.SetActive(false);
     
 panel.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
    currtiming+=Time.deltaTime;

        // Setting ins1 as movingi1 starts keeps Update from starting another copy.
        if(currtiming>1 && ins1==false)
        {
        instr1.gameObject.SetActive(true);
       // A step's text is shown at 17 points with 1.2 line spacing while it is active, and drops
       // to 16 and 0.8 once its step ends.
       instr1.GetComponent<UnityEngine.UI.Text>().lineSpacing=1.2f;
        instr1.GetComponent<UnityEngine.UI.Text>().fontSize=17;
        
        StartCoroutine(movingi1(instr1,163));
        ins1=true;
        }
        // Needs both ins1 and ins2; ins2 is cleared as movingi2 starts, which stops further
        // starts.
        if(currtiming>2 && ins1==true && ins2==true)
        {
        instr2.gameObject.SetActive(true);
        instr2.GetComponent<UnityEngine.UI.Text>().lineSpacing=1.2f;
        instr2.GetComponent<UnityEngine.UI.Text>().fontSize=17;

        StartCoroutine(movingi2(instr2,90));
        ins2=false;
        }
        // Each startto flag is cleared as its step starts, so each step starts once.
        if(currtiming>3 && startto3==true)
        {
        instr3.gameObject.SetActive(true);
          instr3.GetComponent<UnityEngine.UI.Text>().lineSpacing=1.2f;
        instr3.GetComponent<UnityEngine.UI.Text>().fontSize=17;
        StartCoroutine(movingi3());
        startto3=false;
        }
        if(currtiming>3 && startto4==true)
        {
        instr4.gameObject.SetActive(true);
          instr4.GetComponent<UnityEngine.UI.Text>().lineSpacing=1.2f;
        instr4.GetComponent<UnityEngine.UI.Text>().fontSize=17;
        StartCoroutine(movingi4());
        startto4=false;
        }
        if(currtiming>3 && startto5==true)
        {
        instr5.gameObject.SetActive(true);
          instr5.GetComponent<UnityEngine.UI.Text>().lineSpacing=1.2f;
        instr5.GetComponent<UnityEngine.UI.Text>().fontSize=17;
        StartCoroutine(movingi5());
        startto5=false;
        }
if(currtiming>2 && startto6==true)
{
prikosn1.gameObject.SetActive(true);

 ray1 = Camera.main.ScreenPointToRay(Input.mousePosition);
		
			// A hit counts only when the button goes down in the same frame that the ray strikes a
			// collider within 1000 units.
			if (Physics.Raycast(ray1, out hit1, 1000) && Input.GetMouseButtonDown(0))
        {
      if (hit1.collider == cube2.collider)
       {
         audio.Play ();
         loading2.gameObject.SetActive(true);
           // Which level loads depends on which of init's two static flags is set.
           if(init.perviiobyasnen==true)
           {
            Application.LoadLevel("level 1");
           }
           if(init.vtoroyobyasnen==true)
           {
            Application.LoadLevel("level 2");
           }
       }
        if (hit1.collider == nazad.collider)
        {
           audio.Play ();
         loading2.gameObject.SetActive(true);
           Application.LoadLevel("main menu");

        }

        }
}
           
	}
     /// <summary>
     /// Moves instr up one unit every 0.051 s until its local y reaches yy, so a text starting 63
     /// units below 163 takes about 3.2 s. After a further 3 s, menuzada blinks five times (1.5 s
     /// on, 0.4 s off, 9.5 s in all) before step two is unlocked.
     /// </summary>
     IEnumerator movingi1(GameObject instr, int yy)
     {
   
     
      while(instr.GetComponent<RectTransform>().transform.localPosition.y<yy)
        {
         instr.GetComponent<RectTransform>().transform.Translate(0,1,0);
           yield return new WaitForSeconds(0.051f); 
        }
         yield return new WaitForSeconds(3f);
         int uu=0;
         while(uu<5)
      {
         menuzada.gameObject.SetActive(true);
         yield return new WaitForSeconds(1.5f); 
         menuzada.gameObject.SetActive(false);
           yield return new WaitForSeconds(0.4f); 
        uu++;
      }
      // With currtiming zeroed, Update starts step two 2 s from here.
      ins2= true;
         currtiming=0;
         instr1.GetComponent<UnityEngine.UI.Text>().lineSpacing=0.8f;
        instr1.GetComponent<UnityEngine.UI.Text>().fontSize=16;
      yield return new WaitForSeconds(0f); 
     }
/// <summary>
/// Same slide as movingi1, up to yy; budi appears 2 s after arrival, and step three is unlocked 8 s
/// after that.
/// </summary>
IEnumerator movingi2(GameObject instr, int yy)
     {
      while(instr.GetComponent<RectTransform>().transform.localPosition.y<yy)
        {
         instr.GetComponent<RectTransform>().transform.Translate(0,1,0);
           yield return new WaitForSeconds(0.051f); 
        }
     yield return new WaitForSeconds(2f); 
     budi.gameObject.SetActive(true);
     yield return new WaitForSeconds(8f); 
     
     currtiming=0;
     startto3=true;
     instr2.GetComponent<UnityEngine.UI.Text>().lineSpacing=0.8f;
        instr2.GetComponent<UnityEngine.UI.Text>().fontSize=16;
      yield return new WaitForSeconds(0f); 
     }
/// <summary>
/// Shows the panel, sets its text from init's flags and spins it; 2 s later it swaps the text and
/// spins again, then hides the panel 4 s after that and unlocks step four.
/// </summary>
IEnumerator movingi3()
{
        answ.gameObject.SetActive(true);
      panel.gameObject.SetActive(true);
      
      // The allready flags play each sound, set the first text and start the second spin once.
      if(allready1==false)
      {
      panel.audio.Play ();
       if(init.vtoroyobyasnen==true)
       {
      paneltext.GetComponent<TextMesh>().text="ашибка";
       }
        if(init.perviiobyasnen==true)
       {
         paneltext.GetComponent<TextMesh>().text="2 + 7 - 9";
        }
      allready1=true;
      }
     
      StartCoroutine(turn());
      yield return new WaitForSeconds(2f); 
           if(init.vtoroyobyasnen==true)
           {
    paneltext.GetComponent<TextMesh>().text="истина";
          }
      if(init.perviiobyasnen==true)
       {
      paneltext.GetComponent<TextMesh>().text="4 * 7 : 9";
       }
       if(allready2==false)
      {
      panel.audio.Play ();
      allready2=true;
      }
      // A second spin for the second text.
      if(allready3==false)
      {
       StartCoroutine(turn());
        allready3=true;
      }
      yield return new WaitForSeconds(4f); 
     panel.gameObject.SetActive(false);
     instr3.GetComponent<UnityEngine.UI.Text>().lineSpacing=0.8f;
        instr3.GetComponent<UnityEngine.UI.Text>().fontSize=16;
     currtiming=0;
     startto4=true;
      yield return new WaitForSeconds(0f); 
}
/// <summary>
/// Rotates the panel 20 degrees about a vertical axis through its own position, yielding between
/// steps; 36 steps give 720 degrees, two full turns.
/// </summary>
IEnumerator turn()
{
      double ii=0;
      
      while(ii<36)
      {
      panel.transform.RotateAround (panel.transform.position, Vector3.up, 20);
      yield return new WaitForSeconds(0);
      ii++;
      }
    
}
    /// <summary>
    /// Slides instr4 up one unit per 0.051 s until its local y reaches -62, shows delen, and
    /// unlocks step five after 6 s.
    /// </summary>
    IEnumerator movingi4()
     {
      while(instr4.GetComponent<RectTransform>().transform.localPosition.y<-62)
        {
         instr4.GetComponent<RectTransform>().transform.Translate(0,1,0);
           yield return new WaitForSeconds(0.051f); 
        }
      delen.gameObject.SetActive(true);
     yield return new WaitForSeconds(6f); 
     instr4.GetComponent<UnityEngine.UI.Text>().lineSpacing=0.8f;
        instr4.GetComponent<UnityEngine.UI.Text>().fontSize=16;
     currtiming=0;
     startto5=true;
     
      yield return new WaitForSeconds(0f); 
}
 /// <summary>
 /// Waits 1 s, slides instr5 up to local y -120, shows questionm, and after 6 s enables the final
 /// click handling.
 /// </summary>
 IEnumerator movingi5()
     {
        yield return new WaitForSeconds(1f); 
      while(instr5.GetComponent<RectTransform>().transform.localPosition.y<-120)
        {
         instr5.GetComponent<RectTransform>().transform.Translate(0,1,0);
           yield return new WaitForSeconds(0.051f); 
        }
      questionm.gameObject.SetActive(true);
     yield return new WaitForSeconds(6f); 
     instr5.GetComponent<UnityEngine.UI.Text>().lineSpacing=0.8f;
        instr5.GetComponent<UnityEngine.UI.Text>().fontSize=16;
     currtiming=0;
     startto6=true;
     
      yield return new WaitForSeconds(0f); 
}
}
