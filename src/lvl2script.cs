/*
 * Runs one level of a word game: four boxes spin, then each shows a word that is either correctly
 * spelled or misspelled, and the player must click the misspelled ones before a shrinking bar runs
 * out. Update reads clicks by raycast and moves the level through a task view, a countdown, five
 * timed rounds and a win or lose camera move. Once a box's start delay has passed, Update calls
 * spawnpedestal2 for it every frame. Coroutines animate the spin, the countdown and floating
 * result texts, and report back through flags such as gotovo. The mistake count and round index
 * live in init fields shared by Update, spawnpedestal2 and popitki2.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The round clock, the box start delays and the show bars advance only inside Update's round
/// branch. While the menu is open (menubuttonispushed), all of them stand still.
/// </summary>
public class lvl2script : MonoBehaviour {
	
	
	/// <summary>
	/// Each isstartedN/starttimerN pair delays the first spin of box N after the round begins. Once
	/// isstartedN turns true, spawnpedestal2 drives the box every frame until the round ends and
	/// all four flags are cleared.
	/// </summary>
	public bool isstarted1=false;
	public float starttimer1=0.0f;
	
	public bool isstarted2=false;
	public float starttimer2=0.0f;
	
	public bool isstarted3=false;
	public float starttimer3=0.0f;
	
	public bool isstarted4=false;
	public float starttimer4=0.0f;
	
	
	/// <summary>
	/// Start assigns new instances here, so any inspector value is replaced. Update and
	/// spawnpedestal2 then read and change these four as the per-box state.
	/// </summary>
	public pedestal pedestal1;
	public pedestal pedestal2;
	public pedestal pedestal3;
	public pedestal pedestal4;
	
	/// <summary>
	/// Holds the current round's task. Update replaces it through viborzadania2 before each round,
	/// and spawnpedestal2 reads its list choice and time multiplier for every word.
	/// </summary>
	public generzadanie zadanie;
	
	public GameObject winpanel;
	public GameObject losepanel;
	
	/// <summary>
	/// menuzadan2 moves the camera along x to the task view and back, and winpanelshow2 and
	/// losepanelshow2 move it up or down to the end panels. Each move is one step per call, so
	/// callers repeat the call every frame.
	/// </summary>
	public GameObject cameraM;
	

	public GameObject admobadv;
	public Animation budilnik;
	
	public GameObject otvetinfo;
	
	public bool odnogohvatit;

	public GameObject mzadanie1;
	public GameObject mzadanie2;
	
	public GameObject playbutton;
	public GameObject Zmenubutton;
	
	/// <summary>
	/// Set by the play button and cleared by the menu button and at round end. It both lets
	/// countdown2 start and brings the camera back in menuzadan2.
	/// </summary>
	public bool playpushed;
	public bool Zmenuispushed;
	
	/// <summary>
	/// Once either flag is set, Update stops running rounds and calls the matching panel coroutine
	/// every frame instead. Nothing in this class clears them, so only a scene load ends that
	/// state.
	/// </summary>
	public bool gameover;
	public bool gamewin;
	
	public GameObject soundsign;
	
	public GameObject nosoundsign;
	
	/// <summary>
	/// Toggled by the sound button. Update applies it every frame by setting AudioListener.volume
	/// to 0 or 1 and showing nosoundsign when it is off.
	/// </summary>
	public bool soundON;
	
	public GameObject one;
	public GameObject two;
	public GameObject three;
	public GameObject starttext;

	/// <summary>
	/// Bars that shrink along y while a word is shown. resetpedestal2 and spawnpedestal2 set them
	/// back to the full height of 1.2464.
	/// </summary>
	public GameObject panindic1;
	public GameObject panindic2;
	public GameObject panindic3;
	public GameObject panindic4;
	
	/// <summary>
	/// Every button handler plays this one source before acting, including the handlers that load a
	/// scene.
	/// </summary>
	public GameObject buttoncliclsound;
	
	public GameObject winpaneltomenu;
	public GameObject winpanelagainhard;
	public GameObject losepaneltomenu;
	public GameObject losepanelagain;
	
	/// <summary>
	/// verno2 and oshibka2 copy vernotext and oshibkatext for floating feedback. The sound plays
	/// from the template's own AudioSource, not from the copy.
	/// </summary>
	public GameObject vernotext;
	public GameObject oshibkatext;
	public GameObject propushtext;
	
	public GameObject text1;
	public GameObject text2;
	public GameObject text3;
	public GameObject text4;

	/// <summary>
	/// A pair of strings taken from the same index of two lists: goodword from the correctly
	/// spelled list and badword from its misspelled counterpart. propush2 shows goodword when a
	/// misspelled word is missed.
	/// </summary>
	public class generationslov
	{
		public string goodword;
		public string badword;
		
		
		
	}
	
	/// <summary>
	/// One word shown on a box: which word of the pair is displayed, whether it is the correct
	/// spelling, and whether its answer is still open.
	/// </summary>
	public class raund
	{
		
		/// <summary>
		/// True when viraj is goodword. Clicking such a word counts as a mistake, while clicking a
		/// word with false here counts as a hit.
		/// </summary>
		public bool iscorrectword;
		
		public generationslov slova=new generationslov();
		public string viraj;
		/// <summary>
		/// Guards the open answer: spawnpedestal2 scores a word only while this is true and sets it
		/// false on the first click or timeout, so a word is scored at most once.
		/// </summary>
		public bool ready;
		
		

		
	}
	/// <summary>
	/// Per-box state. A box alternates between a spin phase (isbusy false, waitforrotation counting
	/// to 0.6 s) and a show phase (isbusy true, timeforshowped counting to the show limit).
	/// </summary>
	public class pedestal{
		
		/// <summary>
		/// Set by Update's raycast on a click and read by spawnpedestal2. It is cleared during
		/// spins and after scoring, so a stale click never scores a later word.
		/// </summary>
		public bool istouched;
		/// <summary>
		/// False during the spin phase and after an answer; true while a word is displayed and can
		/// be clicked.
		/// </summary>
		public bool isbusy;
		/// <summary>
		/// Seconds spent in the current spin. It is reset to 0 when a word appears and by
		/// resetpedestal2; spawnpedestal2 ends the spin once it reaches 0.6.
		/// </summary>
		public float waitforrotation;
		/// <summary>
		/// Seconds the current word has been on screen, compared with init.howlongtoshowped2 times
		/// the task multiplier.
		/// </summary>
		public float timeforshowped;
		// The turn started for this spin, so that the spin's end can stop it.
		public IEnumerator turning;
		
		public GameObject boxped;
		public GameObject textped;
		public GameObject panindicator;
		
		/// <summary>
		/// Lit green for a hit, or red for a mistake or a miss, at intensity 40 after scoring. It
		/// is switched off when the next word appears.
		/// </summary>
		public Light answer_light;
		
		/// <summary>
		/// Replaced by a fresh raund from GenPedZad2 for each word. The initial one only carries
		/// ready=true.
		/// </summary>
		public raund pedal_state=new raund();
		
		
		
		
	}
	/// <summary>
	/// The task for one round, built by viborzadania2 from the round index.
	/// </summary>
	public class generzadanie{
		
		public string textzadan1;
		public string textzadan2;
		/// <summary>
		/// Picks which word list GenPedZad2 draws from, 1 to 5.
		/// </summary>
		public int choiseforpanelsgen;
		/// <summary>
		/// False means a task must still be chosen. Update sets it true after choosing, and the
		/// round end sets it false again.
		/// </summary>
		public bool zadanieujedano; 
		/// <summary>
		/// Multiplier on init.howlongtoshowped2 that gives each word's show time. For example, 2.0
		/// × 1.2 = 2.4 s in the first round.
		/// </summary>
		public float nackoksnisitvremya;
		
	}
	
	
	
	/// <summary>
	/// One shared source for the spin sound. spawnpedestal2 starts it only when it is not already
	/// playing, so overlapping spins of several boxes do not retrigger it.
	/// </summary>
	public AudioSource audsor;
	/// <summary>
	/// Alarm sound, started by Update once the round clock drops below 10 seconds.
	/// </summary>
	public AudioSource budalarm;
	
	/// <summary>
	/// Its Animator is told to play the "alarmstate" state on every frame while the clock is under
	/// 10 s.
	/// </summary>
	public GameObject budilnikalarm;
	
	/// <summary>
	/// Toggled by the menu button during a round. While it is true, Update pauses the round and
	/// keeps calling menuzadan2, which clears it once play is pressed and the camera has reached
	/// the task view.
	/// </summary>
	public bool menubuttonispushed=false;
	
	public GameObject menubutton;
	
	/// <summary>
	/// Idle timer graphic shown outside rounds. Update swaps it with timeractive while a round
	/// runs, and the end-panel coroutines hide both.
	/// </summary>
	public GameObject timersleep;
	
	// Use this for initialization
	void Start () {
		
		// The object in admobadv is activated only when init.advert is true.
		if(init.advert){
			this.admobadv.gameObject.SetActive(true);
		}

		// Cleared so that a new level waits for countdown2 to set it before the first round
		// starts.
		gotovo=false;

		// Hidden here, but popitki2 activates it again on Update's first frame.
		questionmark.SetActive(false);

		soundON=true;
		
		timeractive.SetActive(false);
		timersleep.SetActive(true);
		
		// Round clock in seconds. Update counts it down and refills it from init.timeforraund at
		// each round change.
		timerforround=init.timeforraund;
		
		
		
		// Each pedestal starts ready with its light dark; spawnpedestal2 takes over once the box's
		// start delay has passed.
		pedestal1=new pedestal();
		pedestal1.pedal_state.ready=true;
		pedestal1.boxped=box1;
		pedestal1.textped=text1;
		pedestal1.answer_light=light1;
		pedestal1.answer_light.intensity=0.0f;
		pedestal1.panindicator=panindic1;
		
		
		pedestal2=new pedestal();
		pedestal2.pedal_state.ready=true;
		pedestal2.boxped=box2;
		pedestal2.textped=text2;
		pedestal2.answer_light=light2;
		pedestal2.answer_light.intensity=0.0f;
		pedestal2.panindicator=panindic2;
		
		pedestal3=new pedestal();
		pedestal3.pedal_state.ready=true;
		pedestal3.boxped=box3;
		pedestal3.textped=text3;
		pedestal3.answer_light=light3;
		pedestal3.answer_light.intensity=0.0f;
		pedestal3.panindicator=panindic3;
		
		
		pedestal4=new pedestal();
		pedestal4.pedal_state.ready=true;
		pedestal4.boxped=box4;
		pedestal4.textped=text4;
		pedestal4.answer_light=light4;
		pedestal4.answer_light.intensity=0.0f;
		pedestal4.panindicator=panindic4;
		
		
		// A provisional task. Its zadanieujedano is false, so on the first frame Update replaces
		// it with viborzadania2(0) and writes that task to the panels.
		zadanie=new generzadanie();
		zadanie.textzadan1="Найдите все слова с орфо-";
		zadanie.textzadan2="графическими ошибками:";
		zadanie.zadanieujedano=false;
		
		
		// Base show time, read from the saved key "holong2" with a default of 2.0 s. The
		// harder-retry button lowers the saved value before reloading.
		init.howlongtoshowped2=PlayerPrefs.GetFloat("holong2", 2.0f);

		// Every level start allows five mistakes and begins at round index 0. Update,
		// spawnpedestal2 and popitki2 read and change these init fields.
		init.neoshibok=5;
		init.level1roundbil=0;

	}
	
	/// <summary>
	/// Shown by popitki2 on every frame.
	/// </summary>
	public GameObject questionmark;
	
	public GameObject box1;
	public GameObject box2;
	public GameObject box3;
	public GameObject box4;
	
	
	public Light light1;
	public Light light2;
	public Light light3;
	public Light light4;

	/// <summary>
	/// Marks that popitki2 turns on, one per mistake made.
	/// </summary>
	public GameObject questioneg1;
	public GameObject questioneg2;
	public GameObject questioneg3;
	public GameObject questioneg4;
	public GameObject questioneg5;

	/// <summary>
	/// Receive the task text when Update chooses a task. menuzadan2 writes the same text to
	/// mzadanie1 and mzadanie2.
	/// </summary>
	public GameObject panelzadan1;
	public GameObject panelzadan2;

	
	/// <summary>
	/// Spins the object 36 times by 20 degrees, one step per frame, for 720 degrees in total.
	/// spawnpedestal2 starts one copy when a spin phase begins and stops it when the phase ends.
	/// </summary>
	IEnumerator turn(GameObject box){
		for(double ii=0;ii<36;ii++){
			
			// Rotating about the box's own position around Vector3.up keeps it spinning in place
			// rather than orbiting.
			box.transform.RotateAround(box.transform.position,Vector3.up,20);
			yield return new WaitForSeconds(0);
			
		}
	}
	public GameObject vernoslovo;

	/// <summary>
	/// Shows 5 − ckoko of the five marks, filling from questioneg1. With ckoko 3, marks 1 and 2 are
	/// on and marks 3 to 5 are off. Update calls it each frame with init.neoshibok; a value outside
	/// 0 to 5 matches no case and leaves the marks as they were.
	/// </summary>
	void popitki2(int ckoko){
		questionmark.SetActive(true);
		switch(ckoko){
			
		case 5:
			questioneg1.GetComponent<MeshRenderer>().enabled=false;
			questioneg2.GetComponent<MeshRenderer>().enabled=false;
			questioneg3.GetComponent<MeshRenderer>().enabled=false;
			questioneg4.GetComponent<MeshRenderer>().enabled=false;
			questioneg5.GetComponent<MeshRenderer>().enabled=false;
			
			break;
			
		case 4:
			questioneg1.GetComponent<MeshRenderer>().enabled=true;
			questioneg2.GetComponent<MeshRenderer>().enabled=false;
			questioneg3.GetComponent<MeshRenderer>().enabled=false;
			questioneg4.GetComponent<MeshRenderer>().enabled=false;
			questioneg5.GetComponent<MeshRenderer>().enabled=false;
			
			break;
			
		case 3:
			
			questioneg1.GetComponent<MeshRenderer>().enabled=true;
			questioneg2.GetComponent<MeshRenderer>().enabled=true;
			questioneg3.GetComponent<MeshRenderer>().enabled=false;
			questioneg4.GetComponent<MeshRenderer>().enabled=false;
			questioneg5.GetComponent<MeshRenderer>().enabled=false;
			
			break;
			
		case 2:
			
			questioneg1.GetComponent<MeshRenderer>().enabled=true;
			questioneg2.GetComponent<MeshRenderer>().enabled=true;
			questioneg3.GetComponent<MeshRenderer>().enabled=true;
			questioneg4.GetComponent<MeshRenderer>().enabled=false;
			questioneg5.GetComponent<MeshRenderer>().enabled=false;
			
			break;
			
		case 1:
			
			questioneg1.GetComponent<MeshRenderer>().enabled=true;
			questioneg2.GetComponent<MeshRenderer>().enabled=true;
			questioneg3.GetComponent<MeshRenderer>().enabled=true;
			questioneg4.GetComponent<MeshRenderer>().enabled=true;
			questioneg5.GetComponent<MeshRenderer>().enabled=false;
			
			break;
			
		case 0:
			
			questioneg1.GetComponent<MeshRenderer>().enabled=true;
			questioneg2.GetComponent<MeshRenderer>().enabled=true;
			questioneg3.GetComponent<MeshRenderer>().enabled=true;
			questioneg4.GetComponent<MeshRenderer>().enabled=true;
			questioneg5.GetComponent<MeshRenderer>().enabled=true;
			
			break;
		}
	}
	/// <summary>
	/// Loop counter for countdown2 only. verno2, oshibka2 and propush2 declare their own local ixi,
	/// which hides this field.
	/// </summary>
	int ixi;
	
	/// <summary>
	/// True from the end of countdown2 until the round clock runs out. It gates the round label,
	/// the menu button, the timer graphics and all box updates.
	/// </summary>
	bool isroundstarted=false;
	
	/// <summary>
	/// countdown2 sets gotovo when it finishes, and Update consumes it to start the round.
	/// gotovisgoing keeps Update from starting a second countdown while one is running.
	/// </summary>
	public bool gotovo=false;
	public bool gotovisgoing=false;
	
	/// <summary>
	/// Shows the one-based round number during a round and is cleared otherwise.
	/// </summary>
	public GameObject ochkipan;
	
	float timerforround=0.0f;
	public GameObject timeforraund;
	public GameObject timeractive;
	
	Ray ray1;
	RaycastHit hit1;
	
	
	Ray ray2;
	RaycastHit hit2;
	// Update is called once per frame
	void Update () {
		
			// Every frame casts a ray from the mouse position. Clicks count only when the ray hits
			// a collider within 100 units; each handler below then compares that single collider
			// with its own button or box.
			ray1 = Camera.main.ScreenPointToRay(Input.mousePosition);
			if(Physics.Raycast(ray1,out hit1,100)){
				

				
				if(Input.GetMouseButtonDown(0)){

					

					
					
					
					// A click only marks the box. spawnpedestal2 decides whether it scores and
					// drops clicks that land while the box spins.
					if(hit1.collider==pedestal1.boxped.collider){
						pedestal1.istouched=true;

					}
					if(hit1.collider==pedestal2.boxped.collider){
						pedestal2.istouched=true;
						
					}
					if(hit1.collider==pedestal3.boxped.collider){
						pedestal3.istouched=true;
						
					}
					if(hit1.collider==pedestal4.boxped.collider){
						
						
						pedestal4.istouched=true;
						
					}
				
					if(hit1.collider==menubutton.collider){
						
						buttoncliclsound.audio.Play();
						// Clearing playpushed means the play button must be pressed again to leave
						// the menu.
						playpushed=false;
						// Pressing the menu button a second time clears the flag and lets the
						// round continue.
						if(menubuttonispushed==false){
							
							menubuttonispushed=true;
						}else{
							
							menubuttonispushed=false;
						}

					}
					// Both end panels lead back to the main menu scene.
					if(hit1.collider==winpaneltomenu.collider){
						
						buttoncliclsound.audio.Play();
						Application.LoadLevel("main menu");
						
					}
					if(hit1.collider==losepaneltomenu.collider){
						
						buttoncliclsound.audio.Play();
						Application.LoadLevel("main menu");
						
					}
					
					// Play only raises a flag. Update and menuzadan2 act on it later in this same
					// frame.
					if(hit1.collider==playbutton.collider){
						
						buttoncliclsound.audio.Play();
						playpushed=true;
						
					}
					// Leaves for the main menu from the task view without touching any saved
					// value.
					if(hit1.collider==Zmenubutton.collider){
						
						
						
						buttoncliclsound.audio.Play();
						Application.LoadLevel("main menu");
						
					}
					
					// Retrying after a loss reloads the level with the saved show time unchanged,
					// unlike the harder retry below.
					if(hit1.collider==losepanelagain.collider){
						
						buttoncliclsound.audio.Play();
						Application.LoadLevel("level 2");
					}
					// Saves a display time 0.5 s shorter and reloads the level. For example, 3.0
					// becomes 2.5, which Start reads back. Each harder retry subtracts another
					// 0.5, down to 0.5 s.
					if(hit1.collider==winpanelagainhard.collider){
						
						buttoncliclsound.audio.Play();
						
						PlayerPrefs.SetFloat("holong2",Mathf.Max(0.5f,init.howlongtoshowped2-0.5f));
						
						
						
						Application.LoadLevel("level 2");
					}
					
					// Only flips soundON; the volume lines further down apply the change in this
					// same frame.
					if(hit1.collider==soundsign.collider){
						
						buttoncliclsound.audio.Play();
						
						
						
						if(!soundON){
							
							soundON=true;
							
						}else{
							
							
							soundON=false;
							
						}
					}
					
					
				}
			}
		
		// Outside a round the idle timer graphic is shown. The active one is switched on further
		// down, and only while a round is running.
		if(!isroundstarted){
			
			timeractive.SetActive(false);
			timersleep.SetActive(true);
		}



		if(isroundstarted){
			// level1roundbil counts from 0, so the first round reads 1 and the last reads 5.
			ochkipan.GetComponent<TextMesh>().text="РАУНД "+(init.level1roundbil+1).ToString();
		}else{
			
			ochkipan.GetComponent<TextMesh>().text=string.Empty;
		}

		// Redrawn every frame, so a mistake made anywhere shows at once.
		popitki2(init.neoshibok);
		
		
		// The menu button exists only during a round; before a round, the task view is reached
		// automatically.
		if(!isroundstarted){

			menubutton.gameObject.SetActive(false);




		}else{
			
			
			menubutton.gameObject.SetActive(true);
		}
		
		// Both branches run every frame, so any other change to AudioListener.volume is
		// overwritten.
		if(!soundON){
			
			nosoundsign.gameObject.SetActive(true);
			AudioListener.volume=0;
			
			
		}
		
		if(soundON){
			nosoundsign.gameObject.SetActive(false);
			AudioListener.volume=1;
		}
		
		// Runs once per round. The task is chosen from the current round index, written to the
		// panels and marked as chosen, so later frames skip this block.
		if(zadanie.zadanieujedano==false && isroundstarted==false){
			zadanie=viborzadania2(init.level1roundbil);
			panelzadan1.GetComponent<TextMesh>().text = zadanie.textzadan1;
			panelzadan2.GetComponent<TextMesh>().text = zadanie.textzadan2;
			zadanie.zadanieujedano=true;
		}
		
		
		// Pre-round phase. menuzadan2 is called every frame to slide the camera to the task view.
		// Once play is pressed, that same call returns the camera, and countdown2 starts only once
		// because gotovisgoing latches.
		if(zadanie.zadanieujedano && !isroundstarted){
			
			if(!gotovisgoing){
				StartCoroutine(menuzadan2());
				if(playpushed){
					StartCoroutine(countdown2());
					gotovisgoing=true;
				}
			}
			// countdown2 has finished. The round starts, both flags are cleared for the next
			// round, and any clicks made during the countdown are discarded.
			if(gotovo){
				isroundstarted=true;
				gotovo=false;
				gotovisgoing=false;
				
				pedestal1.istouched=false;
				pedestal2.istouched=false;
				pedestal3.istouched=false;
				pedestal4.istouched=false;
				
			}
			
		}
		
		
		
		// gamewin is checked before gameover, so if both were set, the win move would play.
		if(!gamewin){
			
			if(!gameover){
				
				// While the menu is open, none of the round code below runs, so the clock and the
				// box timers stand still.
				if(menubuttonispushed){
					
					StartCoroutine(menuzadan2());
					
					
				}else{
					
					// While a round runs, the active timer graphic replaces the idle one.
					if(isroundstarted && zadanie.zadanieujedano){
						
						
						timeractive.SetActive(true);
						timersleep.SetActive(false);

						// Under 10 s the alarm animation is requested, and its sound is played if
						// it is not already playing. Both keep being requested every frame until
						// the round ends.
						if(timerforround<10){
							budilnikalarm.GetComponent<Animator>().Play("alarmstate");
							if(budalarm.audio.isPlaying==false){
								budalarm.audio.Play();
							}
						}
					}
					
					if(isroundstarted && zadanie.zadanieujedano){
						
						// The whole round step, box updates included, runs only while time
						// remains. The end test at the bottom of this block handles the frame in
						// which the clock crosses zero.
						if(timerforround>0){
							
							
							// The clock is decremented before the end test below, so the round
							// ends in the frame in which it goes negative.
							timerforround-=Time.deltaTime;
							// The cast truncates toward zero: 9.7 shows 9, and the final fraction
							// below 1 shows 0.
							timeforraund.GetComponent<TextMesh>().text=((int)timerforround).ToString();
							
							// Until a box starts, its timer grows and is compared with a fresh
							// random threshold each frame. Box 1 therefore starts no earlier than
							// 0.5 s and no later than the first frame past 3.0 s; boxes 2 and 4
							// use the 1.0 to 3.5 s range.
							if(isstarted1==false){
								
								starttimer1+=Time.deltaTime;
								if(starttimer1>Random.Range(0.5f, 3.0f)){
									isstarted1=true;
									starttimer1=0;
								}
								
								
								
							}
							// After the delay, the box is stepped every frame through its spin and
							// show phases until the round ends.
							if(isstarted1==true){
								spawnpedestal2(pedestal1);
								
							}
							
							if(isstarted2==false){
								
								starttimer2+=Time.deltaTime;
								if(starttimer2>Random.Range(1.0f, 3.5f)){
									isstarted2=true;
									starttimer2=0;
									
								}
								
							}
							if(isstarted2==true){
								spawnpedestal2(pedestal2);
								
								
							}
							
							if(isstarted3==false){
								
								starttimer3+=Time.deltaTime;
								if(starttimer3>Random.Range(0.5f, 3.0f)){
									isstarted3=true;
									starttimer3=0;
									
								}
								
							}
							if(isstarted3==true){
								spawnpedestal2(pedestal3);
								
								
							}
							
							if(isstarted4==false){
								
								starttimer4+=Time.deltaTime;
								if(starttimer4>Random.Range(1.0f, 3.5f)){
									isstarted4=true;
									starttimer4=0;
									
								}
								
							}
							if(isstarted4==true){
								spawnpedestal2(pedestal4);
								
								
							}

							// Checked after the boxes have run, so the last allowed mistake ends
							// the game in the same frame.
							if(init.neoshibok<1){
								
								gameover=true;
							}
							
							// The round is over. After the fifth round (index 4) the level is won;
							// otherwise the next round is prepared, and Update goes back to
							// choosing a task and waiting for play.
							if(timerforround<0){
								if(init.level1roundbil==4){
									gamewin=true;
									init.level1roundbil=0;
								}else{
									isroundstarted=false;
									zadanie.zadanieujedano=false;
									init.level1roundbil++;
									// Each round gets a fresh clock and five allowed mistakes.
									timerforround=init.timeforraund;
									init.neoshibok=5;
									
									// Every box returns to the start of a spin phase with no word
									// and its light off.
									resetpedestal2( pedestal1);
									resetpedestal2( pedestal2);
									resetpedestal2( pedestal3);
									resetpedestal2( pedestal4);
									// Each pedestal waits its own random delay again.
									isstarted1=false;
									isstarted2=false;
									isstarted3=false;
									isstarted4=false;
									// Clearing go3 lets menuzadan2 slide the camera to the task
									// view again; go1 and go2 are reset along with it.
									go1=false;
									go2=false;
									go3=false;
									// Clearing playpushed makes the player press play again before
									// the next countdown.
									playpushed=false;

								}
								
							}
							
						}
						
					}
					
				}
				
			}else{
				
				// Started anew every frame; each call moves the camera one step toward the lose
				// panel.
				StartCoroutine(losepanelshow2());
				
			}
			
		}else{
			
			// Started anew every frame; each call moves the camera one step toward the win panel.
			StartCoroutine(winpanelshow2());
			
		}

	}
	/// <summary>
	/// Returns a box to the state Start gave it. waitforrotation is set back to 0, so the box's
	/// next spin starts turn afresh.
	/// </summary>
	void resetpedestal2(pedestal pedest){
		pedest.isbusy=false;
		pedest.waitforrotation=0;
		// Full bar height, the same constant spawnpedestal2 uses when a word appears.
		pedest.panindicator.transform.localScale=new Vector3(0.4f,1.2464f,0.2f);
		pedest.answer_light.intensity=0.0f;
		pedest.answer_light.color=Color.white;
		pedest.pedal_state.ready=true;
		pedest.textped.GetComponent<TextMesh>().text=" ";
		pedest.istouched=false;
		pedest.timeforshowped=0.0f;
	}
	/// <summary>
	/// Advances one box by one frame. In the spin phase, the first frame starts turn, every frame
	/// adds Time.deltaTime, and after 0.6 s the spin stops and a word is drawn. In the show phase,
	/// the bar shrinks, a click is scored, and at the time limit a missed misspelled word counts as
	/// a mistake. Either way, the next call starts spinning again.
	/// </summary>
	void spawnpedestal2(pedestal pedest){
		
		if(!pedest.isbusy){
			
			if(pedest.waitforrotation<0.6f){
				
				// One turn a spin, started on its first frame.
				if(pedest.waitforrotation==0){
					pedest.turning=turn(pedest.boxped);
					StartCoroutine(pedest.turning);
				}
				pedest.waitforrotation+=Time.deltaTime;
				// Clicks that land during a spin are discarded every frame.
				pedest.istouched=false;
				// One shared source serves all boxes, so it is started only when it is silent.
				if(audsor.audio.isPlaying==false){
					audsor.audio.Play();
				}
				
			}else if(pedest.waitforrotation>=0.6f){
				
				// Ends the turn coroutine at the 0.6 s mark, leaving the box at whatever angle it
				// has reached.
				StopCoroutine(pedest.turning);
				
				// The bar returns to full height and the light goes dark before the new word
				// appears.
				pedest.panindicator.transform.localScale=new Vector3(0.4f,1.2464f,0.2f);
				pedest.answer_light.intensity=0.0f;
				pedest.answer_light.color=Color.white;
				// A new word for each show phase, drawn from the list picked by the current task.
				pedest.pedal_state=GenPedZad2(zadanie.choiseforpanelsgen);
				pedest.pedal_state.ready=true;
				pedest.textped.GetComponent<TextMesh>().text=pedest.pedal_state.viraj;
				// Setting isbusy here lets the show branch below run in this same frame.
				pedest.isbusy=true;
				pedest.waitforrotation=0;
				
				
			}
			
			
		}
		
		if(pedest.isbusy){
			// Show limit = init.howlongtoshowped2 × zadanie.nackoksnisitvremya; with 2.0 and 1.3
			// it is 2.6 s.
			if(pedest.timeforshowped<init.howlongtoshowped2*zadanie.nackoksnisitvremya){

				pedest.timeforshowped+=Time.deltaTime;

				// The bar shrinks linearly to zero over the show limit. At 1.2 s of a 2.4 s limit,
				// its height is (1 − 0.5) × 1.2464 = 0.6232.
				pedest.panindicator.transform.localScale=new Vector3(
					
					0.4f,
					(1.0f-(pedest.timeforshowped/(init.howlongtoshowped2*zadanie.nackoksnisitvremya)))*1.2464f
					,0.2f);

				if(pedest.istouched){

					// Clicking a misspelled word (iscorrectword false) is a hit: a green light and
					// no mistake counted.
					if(pedest.pedal_state.iscorrectword==false && pedest.pedal_state.ready==true){
						
						StartCoroutine(verno2(pedest.boxped.transform.position));
						pedest.answer_light.intensity=40.0f;
						pedest.answer_light.color=Color.green;
						// Clearing isbusy and ready ends the word early. The next call starts a
						// new spin, and no other branch can score this word again.
						pedest.isbusy=false;
						pedest.timeforshowped=0;
						pedest.istouched=false;
						pedest.pedal_state.ready=false;
						pedest.textped.GetComponent<TextMesh>().text=" ";
						
						
					}
					
					// Clicking a correctly spelled word is a mistake: a red light, and
					// init.neoshibok drops by one.
					if(pedest.pedal_state.iscorrectword==true && pedest.pedal_state.ready==true){
						
						StartCoroutine(oshibka2(pedest.boxped.transform.position));
						init.neoshibok--;
						pedest.answer_light.intensity=40.0f;
						pedest.answer_light.color=Color.red;
						pedest.isbusy=false;
						pedest.timeforshowped=0;
						pedest.istouched=false;
						pedest.pedal_state.ready=false;
						pedest.textped.GetComponent<TextMesh>().text=" ";
						
						
					}
					
				}
			}
			
			// Time is up. Only a missed misspelled word costs a mistake and has its correct
			// spelling shown through propush2; a correctly spelled word, or one already answered,
			// just ends.
			if(pedest.timeforshowped>=init.howlongtoshowped2*zadanie.nackoksnisitvremya){
				if(pedest.pedal_state.iscorrectword==false && pedest.pedal_state.ready==true){
					
					StartCoroutine(oshibka2(pedest.boxped.transform.position));
					StartCoroutine(propush2(pedest.boxped.transform.position,pedest.pedal_state.slova.goodword));
					init.neoshibok--;
					pedest.answer_light.intensity=40.0f;
					pedest.answer_light.color=Color.red;
					pedest.isbusy=false;
					pedest.timeforshowped=0;
					pedest.istouched=false;
					pedest.pedal_state.ready=false;
					pedest.textped.GetComponent<TextMesh>().text=" ";
					
					
				}
				
				// Ends the show phase at the limit in every case, including words that needed no
				// penalty.
				pedest.isbusy=false;
				pedest.timeforshowped=0;
				
			}
			
		}
		
		
	}
	
	/// <summary>
	/// Floats a copy of vernotext above the given box position, then destroys it. The hit sound
	/// plays once, from the template.
	/// </summary>
	IEnumerator verno2(Vector3 posit){
		
		vernotext.GetComponent<AudioSource>().audio.Play();
		GameObject otveti=Instantiate(vernotext,posit,new Quaternion(0,0,0,0))as GameObject;
		// The Translate calls below work in the copy's local axes, so they are applied after this
		// rotation.
		otveti.transform.Rotate(0,180,340);
		// The offset depends on which corner region the position lies in: x below −4 or above 1,
		// combined with y above 1 or below −1. A box at (−5, 2) gets the (0.3, 1.6, 2) offset, and
		// a position between those bounds gets none.
		if(posit.x<-4 && posit.y>1){
			otveti.transform.Translate(0.3f,1.6f,2);
		}
		if(posit.x>1 && posit.y>1){
			otveti.transform.Translate(1f,2,2);
		}
		
		if(posit.x<-4 && posit.y<-1){
			otveti.transform.Translate(-0.4f,2,2);
		}
		if(posit.x>1 && posit.y<-1){
			otveti.transform.Translate(0.8f,2.5f,2);
		}
		int ixi=0;
		// 160 steps, each waiting at least 0.015 s and rising by Time.deltaTime / 7. If every wait
		// lasts one frame at 60 fps, the text rises about 160 × (1/60) / 7 ≈ 0.38 units over about
		// 2.7 s.
		while(ixi<160){
			otveti.transform.Translate(0,1*Time.deltaTime/7f,0);
			yield return new WaitForSeconds(0.015f);
			ixi++;
		}
		Destroy(otveti);
		yield return new WaitForSeconds(0);
		
	}
	/// <summary>
	/// The same float-and-destroy sequence as verno2, using oshibkatext and its sound.
	/// </summary>
	IEnumerator oshibka2(Vector3 posit){
		
		oshibkatext.GetComponent<AudioSource>().audio.Play();
		GameObject otveti= Instantiate(oshibkatext,posit,new Quaternion(0,0,0,0))as GameObject;
		otveti.transform.Rotate(0,180,340);
		if(posit.x<-4 && posit.y>1){
			otveti.transform.Translate(0.3f,1.6f,2f);
		}
		if(posit.x>1 && posit.y>1){
			otveti.transform.Translate(1f,2,2f);
		}
		
		if(posit.x<-4 && posit.y<-1){
			otveti.transform.Translate(-0.4f,2,2f);
		}
		if(posit.x>1 && posit.y<-1){
			otveti.transform.Translate(0.8f,2.5f,2f);
		}
		
		int ixi=0;
		while(ixi<160){
			otveti.transform.Translate(0,1*Time.deltaTime/7f,0);
			yield return new WaitForSeconds(0.015f);
			ixi++;
		}
		Destroy(otveti);
		yield return new WaitForSeconds(0);
		
	}
	/// <summary>
	/// Shows the correct spelling of a missed word. A copy of vernoslovo gets the text, is tilted
	/// −10 degrees about z and offset by corner region as in verno2. It then rises in 160 steps of
	/// at least 0.02 s each before being destroyed.
	/// </summary>
	IEnumerator propush2(Vector3 posit,string vernslovo){
		
		GameObject vernoe=Instantiate(vernoslovo,posit,new Quaternion(0,0,0,0))as GameObject;
		vernoe.GetComponent<TextMesh>().text=vernslovo;
		vernoe.transform.Rotate(0,0,-10);
		if(posit.x<-4 && posit.y>1){
			vernoe.transform.Translate(0.0f,2.5f,1f);
		}
		if(posit.x>1 && posit.y>1){
			vernoe.transform.Translate(0.7f,2.5f,1f);
		}
		
		if(posit.x<-4 && posit.y<-1){
			vernoe.transform.Translate(-0.7f,2,1f);
		}
		if(posit.x>1 && posit.y<-1){
			vernoe.transform.Translate(0.5f,2.5f,1f);
		}
		int ixi=0;
		while(ixi<160){
			vernoe.transform.Translate(0,1*Time.deltaTime/7f,0);
			yield return new WaitForSeconds(0.02f);
			ixi++;
		}
		Destroy(vernoe);
		yield return new WaitForSeconds(0);
		
	}
	raund raund1;
	bool ped1busy;
	float waitforped1;
	float ped1perezarad;
	int zada;
	int res;

	/// <summary>
	/// Latches that stop the win, lose and task-view camera moves once their target is passed. The
	/// round end clears all three.
	/// </summary>
	bool go1=false;
	
	bool go2=false;

	bool go3=false;
	/// <summary>
	/// Called every frame after a win. Each call runs before its only yield, so the move happens
	/// inside StartCoroutine: the camera moves up by 12 × Time.deltaTime until its y passes 12.
	/// That is 12 units per second, about one second from y = 0.
	/// </summary>
	IEnumerator winpanelshow2(){

		timeractive.SetActive(false);
		timersleep.SetActive(false);
		
		if(go1==false){
			cameraM.transform.Translate(0,12.0f*Time.deltaTime,0);
			if(cameraM.transform.position.y>12){
				go1=true;
			}
		}
		
		yield return new WaitForSeconds(0);

		
	}
	
	/// <summary>
	/// The downward mirror of winpanelshow2: 12 units per second until y is below −10.
	/// </summary>
	IEnumerator losepanelshow2(){
		
		
		
		timeractive.SetActive(false);
		timersleep.SetActive(false);
		if(go2==false){
			cameraM.transform.Translate(0,-12.0f*Time.deltaTime,0);
			if(cameraM.transform.position.y<-10){
				go2=true;
			}
		}
		
		yield return new WaitForSeconds(0);
		
	}
	/// <summary>
	/// Performs one step of the task-view move per call, executed inside StartCoroutine before the
	/// yield. The camera moves +1 along its own x each call until its position x passes 16.175,
	/// then go3 holds it there. Once play is pressed and that view is reached, up to 200 steps of
	/// −0.1 bring x back to −0.82 or less within this single call. Those 20 units exceed the gap of
	/// about 17 to 18; the menu flag is then cleared.
	/// </summary>
	IEnumerator menuzadan2(){
	
		
		mzadanie1.GetComponent<TextMesh>().text=zadanie.textzadan1;
		mzadanie2.GetComponent<TextMesh>().text=zadanie.textzadan2;
		if(go3==false){
			cameraM.transform.Translate(1,0,0);
			if(cameraM.transform.position.x>16.175f){
				go3=true;
			}
		}
		if(playpushed && go3){
			for(int ii=0;ii<200;ii++){
				if(cameraM.transform.position.x>-0.82f){
					cameraM.transform.Translate(-0.1f,0,0);
					
				}
			}
			go3=false;
			menubuttonispushed=false;
		}
		
		yield return new WaitForSeconds(0);
		
		
	}
	/// <summary>
	/// Plays a 3-2-1 countdown followed by a start text at a fixed point, then sets gotovo for
	/// Update. Each digit is a copy of its template that spins, rises and shrinks for 40 steps
	/// before being destroyed.
	/// </summary>
	IEnumerator countdown2(){
		
		
		
	
		Vector3 posit=new Vector3(-0.9f,0.4f,-8.7f);
		// delta + ixi/1000 uses integer division, so ixi/1000 is 0 for all 40 steps. Each step
		// therefore shrinks every axis by 0.01, 0.4 in total.
		float delta=0.01f;
		// Each step waits at least 0.002 s, so a step takes about one frame.
		float howlongtoshow=0.002f;
		int iteration=40;
		
		
		
		// The sound plays on the template's own AudioSource, not on the copy.
		three.GetComponent<AudioSource>().audio.Play();
		GameObject temp=Instantiate(three,posit,new Quaternion(0,0,0,0))as GameObject;
		
		temp.transform.Rotate(0,180,0);
		temp.transform.Translate(0,0.3f,0.0f);
		
		ixi=0;
		while(ixi<iteration){
			
			// 500 × Time.deltaTime degrees per step, about 8.3 degrees at 60 fps.
			temp.transform.Rotate(0,500*Time.deltaTime,0);
			temp.transform.Translate(0,0.3f*Time.deltaTime,0);
			
			temp.transform.localScale=new Vector3(
				temp.transform.localScale.x-(delta+ixi/1000),
				temp.transform.localScale.y-(delta+ixi/1000),
				temp.transform.localScale.z-(delta+ixi/1000)
				);
			
			yield return new WaitForSeconds(howlongtoshow);
			ixi+=1;
		}
		Destroy(temp);
		
		two.GetComponent<AudioSource>().audio.Play();
		temp=Instantiate(two,posit,new Quaternion(0,0,0,0))as GameObject;
		
		temp.transform.Rotate(0,180,0);
		ixi=0;
		while(ixi<iteration){
			
			temp.transform.Rotate(0,500*Time.deltaTime,0);
			temp.transform.Translate(0,0.4f*Time.deltaTime,0);
			
			temp.transform.localScale=new Vector3(
				temp.transform.localScale.x-(delta+ixi/1000),
				temp.transform.localScale.y-(delta+ixi/1000),
				temp.transform.localScale.z-(delta+ixi/1000)
				);
			
			yield return new WaitForSeconds(howlongtoshow);
			ixi+=1;
		}
		Destroy(temp);
		
		
		one.GetComponent<AudioSource>().audio.Play();
		
		temp=Instantiate(one,posit,new Quaternion(0,0,0,0))as GameObject;
		temp.transform.Rotate(0,180,0);
		temp.transform.Translate(0.1f,0,0);
		
		
		
		ixi=0;
		while(ixi<iteration){
			
			temp.transform.Translate(0,0.4f*Time.deltaTime,0);
			temp.transform.Rotate(0,500*Time.deltaTime,0);
			
			temp.transform.localScale=new Vector3(
				temp.transform.localScale.x-(delta+ixi/1000),
				temp.transform.localScale.y-(delta+ixi/1000),
				temp.transform.localScale.z-(delta+ixi/1000)
				);
			
			yield return new WaitForSeconds(howlongtoshow);
			ixi+=1;
		}
		Destroy(temp);
		
		
		starttext.GetComponent<AudioSource>().audio.Play();
		
		temp=Instantiate(starttext,posit,new Quaternion(0,0,0,0))as GameObject;
		
		temp.transform.Rotate(0,180,0);
		temp.transform.Translate(0,0.4f,0.0f);
		
		// The start text gets a fixed scale instead of shrinking, and stays for 300 × 0.002 = 0.6
		// s.
		temp.transform.localScale=new Vector3(0.5f,0.5f,0.05f);
		yield return new WaitForSeconds(howlongtoshow*300);
		Destroy(temp);
		


		
		// Signals Update, which starts the round when it next checks the flag.
		gotovo=true;
		
		
		
		yield return new WaitForSeconds(0);
		
	}
	/// <summary>
	/// Maps round index 0 to 4 onto word list 1 to 5 and a rising show-time multiplier of 1.2, 1.3,
	/// 1.4, 1.7 and 1.8. The task texts are the same in every case. Any other index matches no case
	/// and returns null texts, list 0 and multiplier 0.
	/// </summary>
	generzadanie viborzadania2(int kakouraundbilyje){
		
		
		
		generzadanie tempgenzad=new generzadanie();
		
		
			switch(kakouraundbilyje){
				
				case 0:
					tempgenzad.textzadan1="Найдите все слова с орфо-";
					tempgenzad.textzadan2="графическими ошибками:";
					tempgenzad.choiseforpanelsgen=1;
					// The first round uses list 1 with a 2.4 s show time when the base is the
					// default 2.0.
					tempgenzad.nackoksnisitvremya=1.2f;break;
				case 1:
					
					
					
					tempgenzad.textzadan1="Найдите все слова с орфо-";
					tempgenzad.textzadan2="графическими ошибками:";
					tempgenzad.choiseforpanelsgen=2;
					tempgenzad.nackoksnisitvremya=1.3f;break;
				case 2:
					
					
					
					tempgenzad.textzadan1="Найдите все слова с орфо-";
					tempgenzad.textzadan2="графическими ошибками:";
					tempgenzad.choiseforpanelsgen=3;
					tempgenzad.nackoksnisitvremya=1.4f;break;
				case 3:
					
					
					
					tempgenzad.textzadan1="Найдите все слова с орфо-";
					tempgenzad.textzadan2="графическими ошибками:";
					tempgenzad.choiseforpanelsgen=4;
					// Round index 3 uses list 4 with 3.4 s per word when the base is 2.0.
					tempgenzad.nackoksnisitvremya=1.7f;break;
				case 4:
					
					
					
					tempgenzad.textzadan1="Найдите все слова с орфо-";
					tempgenzad.textzadan2="графическими ошибками:";
					tempgenzad.choiseforpanelsgen=5;
					tempgenzad.nackoksnisitvremya=1.8f;break;
					
				
				
				
					
			}
			
			
		
		
		
		return tempgenzad;
	}
	
	/// <summary>
	/// Builds one word for a box: a random pair from the chosen list, shown with a 50/50 choice
	/// between its correct and misspelled spelling. For a clojnost outside 1 to 5 no case runs, so
	/// viraj stays null and iscorrectword stays false.
	/// </summary>
	raund GenPedZad2(int clojnost){
		raund temp=new raund();
		switch(clojnost){
			
			
			case 1:
				// The int overload of Random.Range excludes its upper bound, so inval1 is 1 or 2
				// and ch1 runs from 0 to 330.
				int inval1=Random.Range(1,3);
				int ch1=Random.Range(0,331);
				temp.slova=raundslov1(ch1);
				// 1 shows the correct spelling (a mistake if clicked); 2 shows the misspelled one
				// (a hit if clicked).
				if(inval1==1){
					temp.viraj=temp.slova.goodword;
					temp.iscorrectword=true;
				}else if(inval1==2){
					temp.viraj=temp.slova.badword;
					temp.iscorrectword=false;
				}
				break;
				
			case 2:
				
				inval1=Random.Range(1,3);
				// Each list has its own upper bound: 250, 230, 298 and 106 for lists 2 to 5. An
				// index past the end of a list's arrays throws IndexOutOfRangeException inside
				// raundslovN.
				ch1=Random.Range(0,250);
				temp.slova=raundslov2(ch1);
				if(inval1==1){
					temp.viraj=temp.slova.goodword;
					temp.iscorrectword=true;
				}else if(inval1==2){
					temp.viraj=temp.slova.badword;
					temp.iscorrectword=false;
				}
				break;
				
				
			case 3:
				
				inval1=Random.Range(1,3);
				ch1=Random.Range(0,230);
				temp.slova=raundslov3(ch1);
				if(inval1==1){
					temp.viraj=temp.slova.goodword;
					temp.iscorrectword=true;
				}else if(inval1==2){
					temp.viraj=temp.slova.badword;
					temp.iscorrectword=false;
				}
				break;
				
			case 4:
				
				inval1=Random.Range(1,3);
				ch1=Random.Range(0,298);
				temp.slova=raundslov4(ch1);
				if(inval1==1){
					temp.viraj=temp.slova.goodword;
					temp.iscorrectword=true;
				}else if(inval1==2){
					temp.viraj=temp.slova.badword;
					temp.iscorrectword=false;
				}
				break;
				
			case 5:
				
				inval1=Random.Range(1,3);
				ch1=Random.Range(0,106);
				temp.slova=raundslov5(ch1);
				if(inval1==1){
					temp.viraj=temp.slova.goodword;
					temp.iscorrectword=true;
				}else if(inval1==2){
					temp.viraj=temp.slova.badword;
					temp.iscorrectword=false;
				}
				break;
				
		}
		
		return temp;
	}


	/// <summary>
	/// The first word list. Both arrays are built anew on every call and read at the same index, so
	/// badW[i] must stay the misspelled form of goodW[i]; index 0 yields "абитуриент" and
	/// "абетуриент". Inserting or removing an entry in only one array shifts every pair after it.
	/// </summary>
	generationslov raundslov1(int whichone){
		string[] goodW={"абитуриент",
			"абсент",
			"абсорбент",
			"абсурд",
			"авторитет",
			"адмирал",
			"алгоритм",
			"алебарда",
			"алкоголизм",
			"аллея",
			"алфавит",
			"амазонка",
			"амнезия",
			"аморальный",
			"аналитика",
			"ананасовый",
			"английский",
			"англофил",
			"аниматор",
			"аномальный",
			"антенна",
			"антибиотик",
			"Античность",
			"аппаратная",
			"аппетит",
			"аритмия",
			"арматурный",
			"артефакт",
			"археолог",
			"аскетичный",
			"аспирин",
			"асфальт",
			"атеист",
			"аферистка",
			"афоризм",
			"аэрофобия",
			"балалайка",
			"балбес",
			"баллада",
			"баллон",
			"банан",
			"баннер",
			"барак",
			"барыга",
			"биокефир",
			"бицепсы",
			"блестящий",
			"бодибилдер",
			"болван",
			"бомбардир",
			"бриллиант",
			"буддизм",
			"вакцина",
			"валентный",
			"вареники",
			"ваттметр",
			"весенний",
			"весовой",
			"вестибюль",
			"ветеринар",
			"взбешённый",
			"взвешенный",
			"визирь",
			"винегрет",
			"винил",
			"витамин",
			"возгорание",
			"возрасти",
			"впятером",
			"вундеркинд",
			"выгорать",
			"вырастить",
			"высекание",
			"габарит",
			"гардина",
			"гематоген",
			"гипербола",
			"гироскоп",
			"голландцы",
			"гомеопатия",
			"гомогенный",
			"дарвинизм",
			"двоечница",
			"двоичный",
			"двуногий",
			"девиз",
			"девица",
			"декларация",
			"декодер",
			"декольте",
			"деревянный",
			"десантник",
			"дефис",
			"дефицитный",
			"децибел",
			"дзюдоист",
			"диагональ",
			"диалектика",
			"диета",
			"дисбаланс",
			"дисфункция",
			"длинный",
			"добираться",
			"дозатор",
			"дозревание",
			"доллар",
			"долларовый",
			"донесение",
			"достижение",
			"дружинник",
			"жестяной",
			"жреческий",
			"жужжание",
			"забирать",
			"завещание",
			"загорать",
			"загорелый",
			"загореть",
			"задираться",
			"зайчонок",
			"закупорка",
			"залежь",
			"замуж",
			"занесение",
			"запястье",
			"застелить",
			"застилать",
			"здешний",
			"здоровье",
			"зевака",
			"златоуст",
			"зловещий",
			"злословие",
			"иероглиф",
			"изгородь",
			"издыхание",
			"изысканный",
			"иконопись",
			"икроножный",
			"имитация",
			"ингаляция",
			"инквизиция",
			"искренний",
			"истинность",
			"исцеление",
			"исчадие",
			"исчезнуть",
			"кабанина",
			"кабаре",
			"кабриолет",
			"камыш",
			"карманник",
			"карманный",
			"кассовый",
			"категория",
			"каторжанин",
			"квитанция",
			"кефир",
			"кефирный",
			"килограмм",
			"кириллица",
			"китобой",
			"кластер",
			"клизма",
			"кокошник",
			"коллегиум",
			"колледж",
			"коллектив",
			"коллектор",
			"колонна",
			"колоннада",
			"коммунизм",
			"коммунист",
			"композитор",
			"компрессор",
			"конница",
			"крейсер",
			"кристалл",
			"ксенофобия",
			"лабиринт",
			"ламинат",
			"ландшафт",
			"латинский",
			"локомотив",
			"лохмач",
			"массаж",
			"массажёр",
			"массажист",
			"массажный",
			"мачеха",
			"металл",
			"металлург",
			"миллиард",
			"миллион",
			"миссионер",
			"мужичок",
			"наименьший",
			"напряжение",
			"невредимый",
			"недооценка",
			"недоросль",
			"ненастный",
			"нерезидент",
			"неясность",
			"новшество",
			"оберег",
			"оборванец",
			"оборванка",
			"обрамление",
			"обязаловка",
			"ожерелье",
			"октябрёнок",
			"оловянный",
			"ораторский",
			"орнитолог",
			"оскрёбыш",
			"оснащение",
			"острог",
			"отблестеть",
			"отблистать",
			"отдоенный",
			"отложение",
			"отречение",
			"оттепель",
			"отыграть",
			"охранник",
			"пенобетон",
			"пессимизм",
			"пиратский",
			"пломбир",
			"побоище",
			"подонок",
			"разговор",
			"разлучница",
			"раритет",
			"риторика",
			"риторичный",
			"сталевар",
			"табакерка",
			"текила",
			"тендер",
			"терраса",
			"территория",
			"торможение",
			"торпеда",
			"трапеза",
			"треснуть",
			"трибунал",
			"троллейбус",
			"тщедушие",
			"тыловой",
			"тяжёлый",
			"увлечение",
			"укрощение",
			"улучшение",
			"умозрение",
			"упокоение",
			"упрекнуть",
			"усвоение",
			"утилизация",
			"утоление",
			"фаворит",
			"факториал",
			"фарфоровый",
			"фетиш",
			"фехтование",
			"фотоэффект",
			"фронтовой",
			"хищный",
			"холерик",
			"холокост",
			"хормейстер",
			"хромой",
			"хромосфера",
			"худенький",
			"целитель",
			"цикорий",
			"циркуль",
			"цирюльник",
			"цистерна",
			"цитадель",
			"цитата",
			"цитрусы",
			"цифровой",
			"цыганский",
			"цыплёнок",
			"цыпочка",
			"чемодан",
			"червонец",
			"чернослив",
			"чертовка",
			"чертяка",
			"чехол",
			"чиновник",
			"чихнуть",
			"чувство",
			"чужеземный",
			"чужеродный",
			"чухонцы",
			"шалаш",
			"шелупонь",
			"шелуха",
			"шерстяной",
			"шлакобетон",
			"шоссе",
			"шпинат",
			"штамповка",
			"штатив",
			"штукатурка",
			"шумовой",
			"щебёнка",
			"щёлочь",
			"щепотка",
			"щетина",
			"эвакуатор",
			"эвристика",
			"экземпляр",
			"экипаж",
			"экскаватор",
			"эпохальный",
			"Эрмитаж",
			"эсминец",
			"эспрессо",
			"эффектный",
			"эхолокация",
			"юморной",
			"ядоносный",
			"ясновидец",
			"яхтсмен",
			"ячменный",
			"ящерица"};
		
		// Misspelled forms in the same order as goodW above; GenPedZad2 draws indices below 331
		// for this list.
		string[] badW={"абетуриент",
			"обсент",
			"абсарбент",
			"обсурд",
			"автаритет",
			"адмерал",
			"алгаритм",
			"алибарда",
			"алкаголизм",
			"алея",
			"алфовит",
			"амозонка",
			"амнизия",
			"амаральный",
			"анолитика",
			"ананасавый",
			"англиский",
			"англафил",
			"анематор",
			"анамальный",
			"антена",
			"антибеотик",
			"Античнасть",
			"апаратная",
			"апетит",
			"аретмия",
			"армотурный",
			"артифакт",
			"архиолог",
			"аскитичный",
			"асперин",
			"асвальт",
			"атэист",
			"афиристка",
			"афаризм",
			"аэрафобия",
			
			"болалайка",
			"болбес",
			"балада",
			"балон",
			"бананн",
			"банер",
			"борак",
			"борыга",
			"биокифир",
			"биципсы",
			"блистящий",
			"бодибилдэр",
			"балван",
			"бомбордир",
			"брилиант",
			"будизм",
			"вокцинация",
			"волентный",
			"варенники",
			"ватметр",
			"весений",
			"весавой",
			"вестебюль",
			"ветеренар",
			"взбешёный",
			"взвешеный",
			"везирь",
			"винигрет",
			"винилл",
			"ветамин",
			"возгарание",
			"возрости",
			"впятиром",
			"вундэркинд",
			"выгарать",
			"выростить",
			"высикание",
			"габорит",
			"гордина",
			"гиматоген",
			"гипербала",
			"гираскоп",
			"голандцы",
			"гомиопатия",
			"гомагенный",
			"дарвенизм",
			"двоешница",
			"дваичный",
			"двухногий",
			"дивиз",
			"дивица",
			"деклорация",
			"декодэр",
			"декольтэ",
			"деревяный",
			"дисантник",
			"дефиз",
			"дефецитный",
			"децебел",
			"дзюдаист",
			"диаганаль",
			"диалектека",
			"деета",
			"дизбаланс",
			"дизфункция",
			"длиный",
			"добераться",
			"дозатар",
			"дозривание",
			"долар",
			"доларовый",
			"донисение",
			"достежение",
			"дружиник",
			"жестиной",
			"жречиский",
			"жужание",
			"заберать",
			"завищание",
			"загарать",
			"загарелый",
			"загареть",
			"задераться",
			"зайченок",
			"закупарка",
			"залеж",
			"замужь",
			"занисение",
			"запястие",
			"застилить",
			"застелать",
			"сдешний",
			"здаровье",
			"зивака",
			"златауст",
			"злавещий",
			"зласловие",
			"иероглив",
			"изгародь",
			"исдыхание",
			"изисканный",
			"иконапись",
			"икраножный",
			"иммитация",
			"инголяция",
			"инквезиция",
			"искрений",
			"истиность",
			"исциление",
			"изчадие",
			"изчезнуть",
			"кобанина",
			"кабарэ",
			"кабреолет",
			"камышь",
			"карманик",
			"карманый",
			"касовый",
			"катигория",
			"катаржанин",
			"кветанция",
			"кифир",
			"кифирный",
			"килограм",
			"кирилица",
			"китабой",
			"кластэр",
			"клизьма",
			"какошник",
			"колегиум",
			"коледж",
			"колектив",
			"колектор",
			"колона",
			"колонада",
			"комунизм",
			"комунист",
			"компазитор",
			"компресор",
			"коница",
			"крейсир",
			"кристал",
			"ксинофобия",
			"лаберинт",
			"ламенат",
			"ландшавт",
			"латынский",
			"локоматив",
			"лохмачь",
			"масаж",
			"масажёр",
			"масажист",
			"масажный",
			"мачиха",
			"метал",
			"металург",
			"милиард",
			"милион",
			"мисионер",
			"мужичек",
			"наименший",
			"напрежение",
			"невридимый",
			"недоаценка",
			"недаросль",
			"ненасный",
			"неризидент",
			"неястность",
			"новшиство",
			"обирег",
			"обарванец",
			"обарванка",
			"абрамление",
			"обизаловка",
			"ожерелие",
			"октибрёнок",
			"оловяный",
			"оратарский",
			"арнитолог",
			"оскрёбышь",
			"оснощение",
			"астрог",
			"отблистеть",
			"отблестать",
			"отдоеный",
			"отлажение",
			"отричение",
			"отепель",
			"отиграть",
			"охраник",
			"пенабетон",
			"песимизм",
			"ператский",
			"пламбир",
			"пабоище",
			"падонок",
			"разгавор",
			"разлучнеца",
			"раретет",
			"реторика",
			"реторичный",
			"сталивар",
			"тобакерка",
			"тыкила",
			"тендэр",
			"тераса",
			"територия",
			"тормажение",
			"тарпеда",
			"трапиза",
			"трестнуть",
			"требунал",
			"тролейбус",
			"тщидушие",
			"тылавой",
			"тяжолый",
			"увличение",
			"укращение",
			"улутшение",
			"умазрение",
			"упакоение",
			"уприкнуть",
			"усваение",
			"утилезация",
			"уталение",
			"фаварит",
			"фактариал",
			"форфоровый",
			"фетишь",
			"фихтование",
			"фотоэфект",
			"фронтавой",
			"хищьный",
			"халерик",
			"халокост",
			"хормейстэр",
			"храмой",
			"хромасфера",
			"худинький",
			"цилитель",
			"цыкорий",
			"цыркуль",
			"цырюльник",
			"цистэрна",
			"цытадель",
			"цытата",
			"цытрусы",
			"цыфровой",
			"циганский",
			"циплёнок",
			"ципочка",
			"чимодан",
			"чирвонец",
			"чернаслив",
			"чертофка",
			"чиртяка",
			"чихол",
			"ченовник",
			"чехнуть",
			"чуство",
			"чужиземный",
			"чужиродный",
			"чухонци",
			"шалашь",
			"шилупонь",
			"шилуха",
			"шерстиной",
			"шлакобитон",
			"шосе",
			"шпенат",
			"штампофка",
			"штатиф",
			"штукотурка",
			"шумавой",
			"щибёнка",
			"щёлоч",
			"щипотка",
			"щитина",
			"эвокуатор",
			"эвристека",
			"экзимпляр",
			"экепаж",
			"эксковатор",
			"эпахальный",
			"Эрметаж",
			"исминец",
			"эспресо",
			"эфектный",
			"эхолакация",
			"юмарной",
			"яданосный",
			"яснавидец",
			"яхтмен",
			"ячменый",
			"ящирица"};
		// Both words of the pair come from index whichone; an index outside either array throws
		// before the pair is returned.
		generationslov temp=new generationslov();
		temp.goodword=goodW[whichone];
		temp.badword=badW[whichone];
	
		return temp;
	}
	
	
	/// <summary>
	/// The second list, used in round 2 with indices below 250. The index pairing of raundslov1
	/// holds here too; index 0 gives "абордаж" and "абардаж".
	/// </summary>
	generationslov raundslov2(int whichone){
		
		string[] goodW={"абордаж",
			"абориген",
			"абхазец",
			"адвокатура",
			"адреналин",
			"адронный",
			"ажиотаж",
			"аквамарин",
			"аккорд",
			"аллергия",
			"аллигатор",
			"альманах",
			"аммиак",
			"анаконда",
			"аналоговый",
			"ангиология",
			"антагонизм",
			"апогей",
			"апостроф",
			"аспирант",
			"ассистент",
			"атавизм",
			"ахинея",
			"ацетон",
			"ацтеки",
			"базальт",
			"базилик",
			"балканский",
			"балласт",
			"бандаж",
			"барокко",
			"баррикады",
			"бедолага",
			"бедуин",
			"белизна",
			"бензол",
			"бенуар",
			"бергамот",
			"бестселлер",
			"бисер",
			"брокколи",
			"брошюра",
			"будённовец",
			"былинный",
			"бюллетень",
			"вазелин",
			"ваххабизм",
			"вельвет",
			"вересковый",
			"веретено",
			"вернисаж",
			"водевиль",
			"волдырь",
			"вольер",
			"ворожея",
			"выжженный",
			"галлий",
			"геморрой",
			"глоссарий",
			"горделивый",
			"гуппи",
			"далматинец",
			"дебаты",
			"дегтярный",
			"дегустация",
			"дезодорант",
			"деликатес",
			"депиляция",
			"депрессия",
			"дешёвый",
			"джигит",
			"диадема",
			"дилемма",
			"дилетант",
			"дилижанс",
			"дискуссия",
			"диффузия",
			"дотация",
			"драже",
			"драпировка",
			"дренажный",
			"дрожжевой",
			"дрожжи",
			"еретик",
			"жертвенник",
			"зачинщик",
			"зачинщица",
			"зефирный",
			"зодиак",
			"извилина",
			"изжога",
			"изменник",
			"изолента",
			"изолятор",
			"изъявить",
			"иллюзия",
			"иллюзорный",
			"инкассация",
			"инкассовый",
			"инновация",
			"интеллект",
			"искусный",
			"каланчовый",
			"калиберный",
			"камикадзе",
			"каннибал",
			"классицизм",
			"комбинезон",
			"коммерция",
			"коммуналка",
			"конвоир",
			"коралловый",
			"коррозия",
			"коррупция",
			"кроссовки",
			"кулебяка",
			"лабрадор",
			"лауреат",
			"лебёдка",
			"легитимный",
			"лейтенант",
			"лимонник",
			"лимфоциты",
			"лицемерие",
			"лощина",
			"мазохизм",
			"мазохист",
			"мазохистка",
			"малороссы",
			"массив",
			"межевание",
			"межевать",
			"мимоза",
			"митрополит",
			"монокль",
			"мотороллер",
			"мошенник",
			"наладчица",
			"настежь",
			"натощак",
			"невтерпёж",
			"немедленно",
			"неповинный",
			"нигилизм",
			"никотин",
			"нимфоманка",
			"обменник",
			"обыгрыш",
			"одеколон",
			"одесситы",
			"оппозиция",
			"Отелло",
			"оцепенение",
			"пассажир",
			"пассажирка",
			"патоген",
			"патогенный",
			"перепелица",
			"перфорация",
			"пессимист",
			"пластилин",
			"повитуха",
			"престиж",
			"престижный",
			"престол",
			"рассадник",
			"редуктор",
			"рецензент",
			"сеньорита",
			"суррогат",
			"сюрреализм",
			"сюрреалист",
			"таможенник",
			"теннис",
			"террорист",
			"тесак",
			"тесальный",
			"тесальщик",
			"тесание",
			"тоннель",
			"трасология",
			"трепетание",
			"трепетный",
			"триггер",
			"триллер",
			"тромбоциты",
			"трюфель",
			"убеждённый",
			"угнетённый",
			"угодье",
			"указчик",
			"утерянный",
			"учредитель",
			"фальшь",
			"фейерверк",
			"фискальный",
			"фитиль",
			"фольга",
			"фольклор",
			"фрегат",
			"фритюрница",
			"хамелеон",
			"Химера",
			"хитиновый",
			"хордовый",
			"целина",
			"центрифуга",
			"цитоплазма",
			"Цицерон",
			"чеканить",
			"чечётка",
			"шапито",
			"шарлатан",
			"шаровары",
			"шеврон",
			"шершень",
			"шизофрения",
			"шипучий",
			"шиферный",
			"шовинизм",
			"шомпол",
			"штепсель",
			"шулерство",
			"щиколотка",
			"щупленький",
			"эбонитовый",
			"эквивалент",
			"экипировка",
			"эклектика",
			"экспедиция",
			"элитарный",
			"эллипсоид",
			"эмпиричный",
			"эмульгатор",
			"эндоскопия",
			"энтропия",
			"эпидемия",
			"эпитафия",
			"эпитет",
			"эпоксидный",
			"эргономика",
			"эскалатор",
			"эскимоска",
			"этиленовый",
			"этилхлорид",
			"юношеский",
			"явочный",
			"язвенник",
			"январский",
			"ясеневый",
			"ячневый"};
		// Misspelled forms, aligned by index with goodW above.
		string[] badW={"абардаж",
			"абореген",
			"обхазец",
			"адвакатура",
			"адриналин",
			"адроный",
			"ажиатаж",
			"аквомарин",
			"акорд",
			"алергия",
			"алигатор",
			"альмонах",
			"амиак",
			"аноконда",
			"аналаговый",
			"ангиалогия",
			"антогонизм",
			"апагей",
			"апостров",
			"асперант",
			"асистент",
			"атовизм",
			"охинея",
			"ацитон",
			"ацтэки",
			"бозальт",
			"базелик",
			"болканский",
			"баласт",
			"бондаж",
			"бароко",
			"барикады",
			"бедалага",
			"бидуин",
			"белезна",
			"бинзол",
			"бинуар",
			"бергомот",
			"бестселер",
			"биссер",
			"броколи",
			"брошура",
			"будёновец",
			"былиный",
			"бюллитень",
			"вазилин",
			"вахабизм",
			"вильвет",
			"верисковый",
			"веритено",
			"вернесаж",
			"вадевиль",
			"валдырь",
			"вальер",
			"воражея",
			"выженный",
			"галий",
			"геморой",
			"глосарий",
			"гордиливый",
			"гупи",
			"далмотинец",
			"дибаты",
			"дягтярный",
			"дигустация",
			"дезодарант",
			"делекатес",
			"депилляция",
			"депресия",
			"дешовый",
			"джегит",
			"деадема",
			"дилема",
			"делетант",
			"дилежанс",
			"дискусия",
			"дифузия",
			"датация",
			"дражже",
			"драперовка",
			"дринажный",
			"дрожевой",
			"дрожи",
			"еритик",
			"жертвеник",
			"зачинщек",
			"зачинщеца",
			"зифирный",
			"задиак",
			"извилена",
			"изжега",
			"изменик",
			"изалента",
			"изалятор",
			"изьявить",
			"илюзия",
			"илюзорный",
			"инкасация",
			"инкасовый",
			"иновация",
			"интелект",
			"искустный",
			"коланчовый",
			"калибирный",
			"камекадзе",
			"канибал",
			"класицизм",
			"комбинизон",
			"комерция",
			"комуналка",
			"конваир",
			"кораловый",
			"корозия",
			"корупция",
			"кросовки",
			"кулибяка",
			"лабродор",
			"лауриат",
			"либёдка",
			"лигитимный",
			"лейтинант",
			"лимоник",
			"лимфациты",
			"лицимерие",
			"лащина",
			"мазахизм",
			"мазахист",
			"мазахистка",
			"малоросы",
			"масив",
			"меживание",
			"меживать",
			"мемоза",
			"метрополит",
			"манокль",
			"моторолер",
			"мошеник",
			"наладщица",
			"настеж",
			"натащак",
			"нивтерпёжь",
			"немедлено",
			"неповиный",
			"нигелизм",
			"никатин",
			"нимфаманка",
			"обменик",
			"обыгрышь",
			"одекалон",
			"одеситы",
			"опозиция",
			"Отело",
			"оцепинение",
			"пасажир",
			"пасажирка",
			"патаген",
			"патагенный",
			"перепилица",
			"перфарация",
			"песимист",
			"пластелин",
			"поветуха",
			"пристиж",
			"пристижный",
			"пристол",
			"расадник",
			"ридуктор",
			"рецинзент",
			"сеньёрита",
			"сурогат",
			"сюреализм",
			"сюреалист",
			"таможеник",
			"тенис",
			"терорист",
			"тисак",
			"тисальный",
			"тисальщик",
			"тисание",
			"тонель",
			"трасалогия",
			"трепитание",
			"трепитный",
			"тригер",
			"трилер",
			"трамбоциты",
			"трюфиль",
			"убеждёный",
			"угнетёный",
			"угодие",
			"указщик",
			"утеренный",
			"учридитель",
			"фальш",
			"феерверк",
			"фескальный",
			"фетиль",
			"фальга",
			"фольклёр",
			"фригат",
			"фретюрница",
			"хамелион",
			"Хемера",
			"хетиновый",
			"хордавый",
			"целена",
			"центрефуга",
			"цытоплазма",
			"Цыцерон",
			"чиканить",
			"чичётка",
			"шапето",
			"шарлотан",
			"шаравары",
			"шиврон",
			"шершинь",
			"шизофриния",
			"шепучий",
			"шифирный",
			"шовенизм",
			"шомпал",
			"штепсиль",
			"шулирство",
			"щиколатка",
			"щуплинький",
			"эбанитовый",
			"эквевалент",
			"экепировка",
			"эклектека",
			"экспидиция",
			"элетарный",
			"элипсоид",
			"эмперичный",
			"имульгатор",
			"эндоскапия",
			"энтрапия",
			"эпедемия",
			"эпетафия",
			"эпитит",
			"эпаксидный",
			"эрганомика",
			"эсколатор",
			"эскемоска",
			"этеленовый",
			"этилхларид",
			"юношестский",
			"явачный",
			"язвеник",
			"январьский",
			"ясиневый",
			"ячнивый"};
		generationslov temp=new generationslov();
		temp.goodword=goodW[whichone];
		temp.badword=badW[whichone];
	
		return temp;
	}
	
	/// <summary>
	/// The third list, used in round 3 with indices below 230. Pairing works as in raundslov1;
	/// index 0 gives "абажур" and "обажур".
	/// </summary>
	generationslov raundslov3(int whichone){
		
		string[] goodW={"абажур",
			"аббатский",
			"аббатство",
			"абразивный",
			"авитаминоз",
			"адъютант",
			"аксиома",
			"аллегория",
			"алмаатинец",
			"алюминий",
			"аммониевый",
			"анаболизм",
			"Андромеда",
			"анемия",
			"аннуитет",
			"апологет",
			"аппендицит",
			"апперкот",
			"аппликация",
			"Армагеддон",
			"артиллерия",
			"асфиксия",
			"аттестат",
			"аффилиация",
			"ахиллов",
			"ацетилен",
			"балюстрада",
			"баритон",
			"бастион",
			"беллетрист",
			"бессонница",
			"бизань",
			"бренди",
			"букинист",
			"буллит",
			"бутафория",
			"валторна",
			"ванадий",
			"гемоглобин",
			"гиацинт",
			"Гиннесс",
			"Гиппократ",
			"гиппопотам",
			"графит",
			"гунны",
			"дебитор",
			"декаданс",
			"депеша",
			"депонент",
			"депрессант",
			"десница",
			"дианетика",
			"дилерский",
			"Диоген",
			"дирижёр",
			"диссидент",
			"диссонанс",
			"дистиллят",
			"дифракция",
			"дифтерия",
			"домочадцы",
			"дребезги",
			"дриблинг",
			"дроссель",
			"европеоиды",
			"ересь",
			"засилье",
			"заусенец",
			"игемон",
			"идиллия",
			"иезуит",
			"иждивенец",
			"иждивение",
			"изобара",
			"изредка",
			"Иисус",
			"именинник",
			"иммигрант",
			"иммиграция",
			"иммунитет",
			"иммунный",
			"импресарио",
			"индивидуум",
			"инцидент",
			"ипохондрик",
			"ипохондрия",
			"ипподром",
			"иппология",
			"ирригация",
			"искусница",
			"искусность",
			"искусство",
			"кабальеро",
			"кавалерия",
			"кавалькада",
			"каланча",
			"калорифер",
			"калория",
			"кальвинизм",
			"кальвинист",
			"камергер",
			"капелла",
			"капеллан",
			"капилляр",
			"карбюратор",
			"кассация",
			"кастелянша",
			"кефаль",
			"кишлак",
			"кладезь",
			"клемма",
			"ковролин",
			"коллаген",
			"коллаж",
			"коллапс",
			"коллизия",
			"коллоквиум",
			"конфессия",
			"конформизм",
			"коралл",
			"кориандр",
			"корреляция",
			"коттедж",
			"коттеджный",
			"креолы",
			"лактация",
			"лезгинка",
			"либретто",
			"манометр",
			"масон",
			"мелисса",
			"менталитет",
			"метаболизм",
			"мизансцена",
			"мизантроп",
			"миндаль",
			"мольберт",
			"монограмма",
			"мономер",
			"мученик",
			"навзничь",
			"нарциссизм",
			"нафталин",
			"нестяжание",
			"ниппель",
			"новелла",
			"обелиск",
			"облепиха",
			"оболтус",
			"овердрафт",
			"огульность",
			"одиозный",
			"озноб",
			"ознобить",
			"окатыш",
			"оккультизм",
			"оккультист",
			"оккультный",
			"оккупант",
			"оккупация",
			"оппозитный",
			"оппонент",
			"оппонентка",
			"осциллятор",
			"осцилляция",
			"оферта",
			"офертный",
			"палладий",
			"папиллома",
			"парашют",
			"парашютизм",
			"парашютик",
			"парашютист",
			"парашютный",
			"пасечник",
			"пасечный",
			"пацифист",
			"пацифистка",
			"пеленг",
			"пеленгатор",
			"пеленгация",
			"перрон",
			"постамент",
			"прецедент",
			"прециозный",
			"пятачок",
			"ротонда",
			"саженец",
			"сольфеджио",
			"сольфеджо",
			"схоластика",
			"тахикардия",
			"террариум",
			"топинамбур",
			"травести",
			"трафарет",
			"триммер",
			"тромбон",
			"тромбонист",
			"фаллос",
			"феромон",
			"филателист",
			"флибустьер",
			"флюорограф",
			"целлюлит",
			"целлюлоза",
			"центурия",
			"цианиды",
			"цирроз",
			"чепец",
			"шалфей",
			"шариат",
			"шекель",
			"шимпанзе",
			"шкиперский",
			"шлагбаум",
			"шпагат",
			"шумеры",
			"экспрессия",
			"экстремум",
			"эксцесс",
			"эктогенез",
			"элеватор",
			"эликсир",
			"Эллада",
			"эпиляция",
			"эпителий",
			"эритроциты",
			"эскадрилья",
			"эссенция",
			"ювенальный"};
		// Misspelled forms, aligned by index with goodW above.
		string[] badW={"обажур",
			"абатский",
			"абатство",
			"аброзивный",
			"авитоминоз",
			"адьютант",
			"аксеома",
			"алегория",
			"алматинец",
			"аллюминий",
			"амониевый",
			"аноболизм",
			"Андрамеда",
			"анимия",
			"ануитет",
			"апалогет",
			"апендицит",
			"аперкот",
			"апликация",
			"Армагедон",
			"артилерия",
			"асфексия",
			"атестат",
			"афилиация",
			"ахилов",
			"ацитилен",
			"болюстрада",
			"барритон",
			"бастеон",
			"белетрист",
			"бессоница",
			"безань",
			"брэнди",
			"букенист",
			"булит",
			"бутофория",
			"волторна",
			"вонадий",
			"гемаглобин",
			"геацинт",
			"Гинесс",
			"Гипократ",
			"гипопотам",
			"граффит",
			"гуны",
			"дебетор",
			"декоданс",
			"дипеша",
			"депанент",
			"депресант",
			"дисница",
			"деанетика",
			"диллерский",
			"Диаген",
			"дирежёр",
			"дисидент",
			"дисонанс",
			"дистилят",
			"дефракция",
			"дефтерия",
			"домочатцы",
			"дребизги",
			"дрибблинг",
			"дросель",
			"европиоиды",
			"ерись",
			"засилие",
			"заусинец",
			"игимон",
			"идилия",
			"иизуит",
			"иждевенец",
			"иждевение",
			"изабара",
			"изредко",
			"Иесус",
			"имениник",
			"имигрант",
			"имиграция",
			"имунитет",
			"имунный",
			"имприсарио",
			"индивидум",
			"инцедент",
			"ипахондрик",
			"ипахондрия",
			"иподром",
			"ипология",
			"иригация",
			"искуссница",
			"искустность",
			"искуство",
			"кобальеро",
			"каваллерия",
			"ковалькада",
			"коланча",
			"каллорифер",
			"каллория",
			"кальвенизм",
			"кальвенист",
			"камиргер",
			"капела",
			"капелан",
			"капиляр",
			"карбиратор",
			"касация",
			"кастилянша",
			"кифаль",
			"кешлак",
			"кладизь",
			"клема",
			"ковралин",
			"колаген",
			"колаж",
			"колапс",
			"колизия",
			"колоквиум",
			"конфесия",
			"конфармизм",
			"корал",
			"кореандр",
			"кореляция",
			"котедж",
			"котеджный",
			"криолы",
			"локтация",
			"лизгинка",
			"либрето",
			"монометр",
			"массон",
			"мелиса",
			"менталетет",
			"метабализм",
			"мезансцена",
			"мезантроп",
			"мендаль",
			"мальберт",
			"монограма",
			"маномер",
			"мученник",
			"навзнич",
			"нарцисизм",
			"навталин",
			"нестижание",
			"нипель",
			"новела",
			"обилиск",
			"облипиха",
			"аболтус",
			"овердравт",
			"агульность",
			"адиозный",
			"азноб",
			"азнобить",
			"окатышь",
			"окультизм",
			"окультист",
			"окультный",
			"окупант",
			"окупация",
			"опозитный",
			"опонент",
			"опонентка",
			"осцилятор",
			"осциляция",
			"офферта",
			"оффертный",
			"паладий",
			"папилома",
			"парашут",
			"парашутизм",
			"парашутик",
			"парашутист",
			"парашутный",
			"пасичник",
			"пасичный",
			"пацефист",
			"пацефистка",
			"пелинг",
			"пелингатор",
			"пелингация",
			"перон",
			"постомент",
			"прецендент",
			"прецеозный",
			"питачок",
			"ратонда",
			"сажинец",
			"сальфеджио",
			"сальфеджо",
			"схаластика",
			"тахекардия",
			"терариум",
			"топенамбур",
			"трависти",
			"трафорет",
			"тример",
			"трамбон",
			"трамбонист",
			"фалос",
			"ферамон",
			"фелателист",
			"флебустьер",
			"флюрография",
			"целюлит",
			"целюлоза",
			"цинтурия",
			"циониды",
			"цироз",
			"чипец",
			"шолфей",
			"шориат",
			"шекиль",
			"шимпонзе",
			"шкипирский",
			"шлакбаум",
			"шпогат",
			"шумерры",
			"экспресия",
			"экстреммум",
			"эксцес",
			"эктогинез",
			"эливатор",
			"элексир",
			"Элада",
			"эпилляция",
			"эпителлий",
			"эретроциты",
			"эскадрилия",
			"эсенция",
			"ювинальный"};
		generationslov temp=new generationslov();
		temp.goodword=goodW[whichone];
		temp.badword=badW[whichone];
		
		return temp;
	}
	
	/// <summary>
	/// The fourth list, used in round 4 with indices below 298. It repeats many words from the
	/// third and fifth lists, and pairing works as in raundslov1.
	/// </summary>
	generationslov raundslov4(int whichone){
		
		
		string[] goodW={"абажур",
			"аббатиса",
			"аббатский",
			"аббатство",
			"абразивный",
			"абсцисса",
			"авитаминоз",
			"адъютант",
			"аккордеон",
			"аккредитив",
			"аккреция",
			"аксиома",
			"аллегория",
			"алмаатинец",
			"альвеолы",
			"алюминий",
			"аммониевый",
			"анаболизм",
			"анафема",
			"анахронизм",
			"ангидрит",
			"Андромеда",
			"анемия",
			"анестезия",
			"аннуитет",
			"апологет",
			"аппендицит",
			"апперкот",
			"аппликация",
			"Армагеддон",
			"артиллерия",
			"ассириец",
			"асфиксия",
			"атолл",
			"атташе",
			"аттестат",
			"аффилиация",
			"ахиллов",
			"ацетилен",
			"балюстрада",
			"баритон",
			"бастион",
			"беллетрист",
			"бессонница",
			"биеннале",
			"бизань",
			"богадельня",
			"бордеро",
			"бренди",
			"букинист",
			"буллит",
			"бутафория",
			"валторна",
			"ванадий",
			
			"газават",
			"гемоглобин",
			"гиацинт",
			"Гиннесс",
			"Гиппократ",
			"гиппопотам",
			"глиссер",
			"глютамин",
			"графит",
			"гроссбух",
			"гунны",
			"дебитор",
			"декаданс",
			"декремент",
			"депеша",
			"депонент",
			"депрессант",
			"десница",
			"дианетика",
			"дилерский",
			"Диоген",
			"дирижёр",
			"диссидент",
			"диссонанс",
			"дистиллят",
			"дифракция",
			"дифтерия",
			"дифтонг",
			"домочадцы",
			"дребезги",
			"дриблинг",
			"дроссель",
			"евангелизм",
			"евангелист",
			"европеоиды",
			"ересь",
			"засилье",
			"заусенец",
			"игемон",
			"идиллия",
			"идиома",
			"иезуит",
			"иждивенец",
			"иждивение",
			"изобара",
			"изобата",
			"изредка",
			"Иисус",
			"Илиада",
			"имбецил",
			"именинник",
			"иммигрант",
			"иммиграция",
			"иммунитет",
			"иммунный",
			"импресарио",
			"индивидуум",
			"инкремент",
			"инцидент",
			"ипохондрик",
			"ипохондрия",
			"ипподром",
			"иппология",
			"ирригация",
			"искусница",
			"искусность",
			"искусство",
			"ихтиоловый",
			"кабальеро",
			"кавалерия",
			"кавалькада",
			"каланча",
			"калорифер",
			"калория",
			"кальвинизм",
			"кальвинист",
			"камергер",
			"капелла",
			"капеллан",
			"капилляр",
			"карбюратор",
			"кассация",
			"кастелянша",
			"кефаль",
			"кишлак",
			"кладезь",
			"клемма",
			"клофелин",
			"ковролин",
			"кодеин",
			"коллаген",
			"коллаж",
			"коллапс",
			"коллизия",
			"коллоквиум",
			"конфессия",
			"конформизм",
			"коралл",
			"кориандр",
			"корреляция",
			"коттедж",
			"коттеджный",
			"креолы",
			"лактация",
			"лезгинка",
			"либретто",
			"литавры",
			"малахит",
			"манометр",
			"мантисса",
			"масон",
			"мелисса",
			"менталитет",
			"метаболизм",
			"мизансцена",
			"мизантроп",
			"миндаль",
			"мистраль",
			"молибден",
			"мольберт",
			"монограмма",
			"мономер",
			"мученик",
			"навзничь",
			"нарциссизм",
			"нафталин",
			"нестяжание",
			"ниппель",
			"новелла",
			"обелиск",
			"облепиха",
			"оболтус",
			"овердрафт",
			"огульность",
			"одиозный",
			"Одиссея",
			"озноб",
			"ознобить",
			"окатыш",
			"оккультизм",
			"оккультист",
			"оккультный",
			"оккупант",
			"оккупация",
			"опоссум",
			"оппозитный",
			"оппонент",
			"оппонентка",
			"осциллятор",
			"осцилляция",
			"оферта",
			"офертный",
			"палладий",
			"панкреатит",
			"папиллома",
			"парашют",
			"парашютизм",
			"парашютик",
			"парашютист",
			"парашютный",
			"пасечник",
			"пасечный",
			"пацифист",
			"пацифистка",
			"пеленг",
			"пеленгатор",
			"пеленгация",
			"перрон",
			"плеврит",
			"постамент",
			"прецедент",
			"прециозный",
			"Прометей",
			"промилле",
			"псалом",
			"псаломщик",
			"Псалтырь",
			"пятачок",
			"ротонда",
			"саженец",
			"сольфеджио",
			"сольфеджо",
			"сунниты",
			"схоластика",
			"тахикардия",
			"теллуровый",
			"террариум",
			"топинамбур",
			"тореадор",
			"травести",
			"трафарет",
			"триммер",
			"тромбон",
			"тромбонист",
			"уссурийцы",
			"фаллос",
			"феромон",
			"ферритовый",
			"филателист",
			"филигрань",
			"флибустьер",
			"флюорограф",
			"целлофан",
			"целлюлит",
			"целлюлоза",
			"центурия",
			"цессия",
			"цианиды",
			"цирроз",
			"чепец",
			"шалфей",
			"шариат",
			"Шахерезада",
			"шекель",
			"шиллинг",
			"шимпанзе",
			"шкиперский",
			"шлагбаум",
			"шпагат",
			"штамм",
			"шумеры",
			"Эзопов",
			"экзерсисы",
			"экспонента",
			"экспрессия",
			"экстремум",
			"эксцесс",
			"эктогенез",
			"элеватор",
			"эликсир",
			"Эллада",
			"эллины",
			"эльзасский",
			"эмиссар",
			"эмитент",
			"эпатажный",
			"эпиляция",
			"эпителий",
			"эритроциты",
			"эскадрилья",
			"эссенция",
			"этногенез",
			"этрусский",
			"эшафот",
			"ювенальный"};
		// Misspelled forms, aligned by index with goodW above.
		string[] badW={"обажур",
			"абатиса",
			"абатский",
			"абатство",
			"аброзивный",
			"абсциса",
			"авитоминоз",
			"адьютант",
			"аккордион",
			"акредитив",
			"акреция",
			"аксеома",
			"алегория",
			"алматинец",
			"альвиолы",
			"аллюминий",
			"амониевый",
			"аноболизм",
			"анафима",
			"анохронизм",
			"ангедрит",
			"Андрамеда",
			"анимия",
			"анестизия",
			"ануитет",
			"апалогет",
			"апендицит",
			"аперкот",
			"апликация",
			"Армагедон",
			"артилерия",
			"асириец",
			"асфексия",
			"атол",
			"аташе",
			"атестат",
			"афилиация",
			"ахилов",
			"ацитилен",
			"болюстрада",
			"барритон",
			"бастеон",
			"белетрист",
			"бессоница",
			"биенале",
			"безань",
			"богодельня",
			"бардеро",
			"брэнди",
			"букенист",
			"булит",
			"бутофория",
			"волторна",
			"вонадий",
			
			"гозават",
			"гемаглобин",
			"геацинт",
			"Гинесс",
			"Гипократ",
			"гипопотам",
			"глисер",
			"глютомин",
			"граффит",
			"гросбух",
			"гуны",
			"дебетор",
			"декоданс",
			"декримент",
			"дипеша",
			"депанент",
			"депресант",
			"дисница",
			"деанетика",
			"диллерский",
			"Диаген",
			"дирежёр",
			"дисидент",
			"дисонанс",
			"дистилят",
			"дефракция",
			"дефтерия",
			"дефтонг",
			"домочатцы",
			"дребизги",
			"дрибблинг",
			"дросель",
			"евангилизм",
			"евангилист",
			"европиоиды",
			"ерись",
			"засилие",
			"заусинец",
			"игимон",
			"идилия",
			"идеома",
			"иизуит",
			"иждевенец",
			"иждевение",
			"изабара",
			"изабата",
			"изредко",
			"Иесус",
			"Иллиада",
			"имбицил",
			"имениник",
			"имигрант",
			"имиграция",
			"имунитет",
			"имунный",
			"имприсарио",
			"индивидум",
			"инкримент",
			"инцедент",
			"ипахондрик",
			"ипахондрия",
			"иподром",
			"ипология",
			"иригация",
			"искуссница",
			"искустность",
			"искуство",
			"ихтеоловый",
			"кобальеро",
			"каваллерия",
			"ковалькада",
			"коланча",
			"каллорифер",
			"каллория",
			"кальвенизм",
			"кальвенист",
			"камиргер",
			"капела",
			"капелан",
			"капиляр",
			"карбиратор",
			"касация",
			"кастилянша",
			"кифаль",
			"кешлак",
			"кладизь",
			"клема",
			"клофилин",
			"ковралин",
			"кадеин",
			"колаген",
			"колаж",
			"колапс",
			"колизия",
			"колоквиум",
			"конфесия",
			"конфармизм",
			"корал",
			"кореандр",
			"кореляция",
			"котедж",
			"котеджный",
			"криолы",
			"локтация",
			"лизгинка",
			"либрето",
			"летавры",
			"маллахит",
			"монометр",
			"мантиса",
			"массон",
			"мелиса",
			"менталетет",
			"метабализм",
			"мезансцена",
			"мезантроп",
			"мендаль",
			"местраль",
			"молебден",
			"мальберт",
			"монограма",
			"маномер",
			"мученник",
			"навзнич",
			"нарцисизм",
			"навталин",
			"нестижание",
			"нипель",
			"новела",
			"обилиск",
			"облипиха",
			"аболтус",
			"овердравт",
			"агульность",
			"адиозный",
			"Одисея",
			"азноб",
			"азнобить",
			"окатышь",
			"окультизм",
			"окультист",
			"окультный",
			"окупант",
			"окупация",
			"опосум",
			"опозитный",
			"опонент",
			"опонентка",
			"осцилятор",
			"осциляция",
			"офферта",
			"оффертный",
			"паладий",
			"панкриатит",
			"папилома",
			"парашут",
			"парашутизм",
			"парашутик",
			"парашутист",
			"парашутный",
			"пасичник",
			"пасичный",
			"пацефист",
			"пацефистка",
			"пелинг",
			"пелингатор",
			"пелингация",
			"перон",
			"пливрит",
			"постомент",
			"прецендент",
			"прецеозный",
			"Промитей",
			"промиле",
			"псолом",
			"псоломщик",
			"Псолтырь",
			"питачок",
			"ратонда",
			"сажинец",
			"сальфеджио",
			"сальфеджо",
			"суниты",
			"схаластика",
			"тахекардия",
			"телуровый",
			"терариум",
			"топенамбур",
			"тореодор",
			"трависти",
			"трафорет",
			"тример",
			"трамбон",
			"трамбонист",
			"усурийцы",
			"фалос",
			"ферамон",
			"феритовый",
			"фелателист",
			"филегрань",
			"флебустьер",
			"флюрография",
			"целофан",
			"целюлит",
			"целюлоза",
			"цинтурия",
			"цесия",
			"циониды",
			"цироз",
			"чипец",
			"шолфей",
			"шориат",
			"Шахеризада",
			"шекиль",
			"шилинг",
			"шимпонзе",
			"шкипирский",
			"шлакбаум",
			"шпогат",
			"штам",
			"шумерры",
			"Эзопоф",
			"экзирсисы",
			"экспанента",
			"экспресия",
			"экстреммум",
			"эксцес",
			"эктогинез",
			"эливатор",
			"элексир",
			"Элада",
			"элины",
			"эльзаский",
			"эмисар",
			"эммитент",
			"эпотажный",
			"эпилляция",
			"эпителлий",
			"эретроциты",
			"эскадрилия",
			"эсенция",
			"этногинез",
			"эруский",
			"эшофот",
			"ювинальный"};
		generationslov temp=new generationslov();
		temp.goodword=goodW[whichone];
		temp.badword=badW[whichone];
		
		return temp;
	}
	
	/// <summary>
	/// The fifth list, used in the last round with indices below 106. Pairing works as in
	/// raundslov1; index 0 gives "абазинец" and "обазинец".
	/// </summary>
	generationslov raundslov5(int whichone){
		
		string[] goodW={"абазинец",
			"аббатиса",
			"аберрация",
			"абсцисса",
			"аддендум",
			"адиабата",
			"акведук",
			"аккордеон",
			"аккредитив",
			"аккреция",
			"аллюзивный",
			"альвеолы",
			"анагенез",
			"анафема",
			"анахронизм",
			"ангидрит",
			"анестезия",
			"ассириец",
			"атолл",
			"атташе",
			"биеннале",
			"богадельня",
			"бордеро",
			"газават",
			"глиссер",
			"глютамин",
			"Гоморра",
			"гроссбух",
			"дейтерий",
			"декремент",
			"дерябнуть",
			"дифтонг",
			"дуопсония",
			"евангелизм",
			"евангелист",
			"Екклесиаст",
			"идиома",
			"идиоматика",
			"изобата",
			"Илиада",
			"иллюминаты",
			"имбецил",
			"инкремент",
			"иппон",
			"ихтиоловый",
			"кимберлит",
			"клофелин",
			"кодеин",
			"колчедан",
			"лакколит",
			"летаргия",
			"литавры",
			"литургия",
			"малахит",
			"мантисса",
			"минарет",
			"мирра",
			"мистраль",
			"моджахеды",
			"молибден",
			"наррация",
			"негоциант",
			"негоциация",
			"Одиссея",
			"опоссум",
			"панкреатит",
			"перигелий",
			"плеврит",
			"притолока",
			"Прометей",
			"промилле",
			"псалом",
			"псаломщик",
			"Псалтырь",
			"силлогизм",
			"сунниты",
			"теллуровый",
			"тореадор",
			"уссурийцы",
			"фарисей",
			"ферритовый",
			"филигрань",
			"фимиам",
			"целлофан",
			"цессия",
			"цефеида",
			"Шахерезада",
			"шиллинг",
			"штамм",
			"Эзопов",
			"экзерсисы",
			"экспонента",
			"эллины",
			"эльзасский",
			"эмиссар",
			"эмиссия",
			"эмитент",
			"эмиттер",
			"энцефалит",
			"эпатажный",
			"Эратосфен",
			"этногенез",
			"этрусский",
			"эфемерный",
			"эхинацея",
			"эшафот",
			"юннатский"};
		// Misspelled forms, aligned by index with goodW above.
		string[] badW={"обазинец",
			"абатиса",
			"аберация",
			"абсциса",
			"адендум",
			"адеабата",
			"аквидук",
			"аккордион",
			"акредитив",
			"акреция",
			"алюзивный",
			"альвиолы",
			"анагинез",
			"анафима",
			"анохронизм",
			"ангедрит",
			"анестизия",
			"асириец",
			"атол",
			"аташе",
			"биенале",
			"богодельня",
			"бардеро",
			"гозават",
			"глисер",
			"глютомин",
			"Гомора",
			"гросбух",
			"дийтерий",
			"декримент",
			"дирябнуть",
			"дефтонг",
			"дуапсония",
			"евангилизм",
			"евангилист",
			"Еклесиаст",
			"идеома",
			"идеоматика",
			"изабата",
			"Иллиада",
			"илюминаты",
			"имбицил",
			"инкримент",
			"ипон",
			"ихтеоловый",
			"кимбирлит",
			"клофилин",
			"кадеин",
			"колчидан",
			"лаколит",
			"литаргия",
			"летавры",
			"летургия",
			"маллахит",
			"мантиса",
			"менарет",
			"мира",
			"местраль",
			"маджахеды",
			"молебден",
			"нарация",
			"негациант",
			"негациация",
			"Одисея",
			"опосум",
			"панкриатит",
			"пиригелий",
			"пливрит",
			"претолока",
			"Промитей",
			"промиле",
			"псолом",
			"псоломщик",
			"Псолтырь",
			"силогизм",
			"суниты",
			"телуровый",
			"тореодор",
			"усурийцы",
			"фаресей",
			"феритовый",
			"филегрань",
			"фимеам",
			"целофан",
			"цесия",
			"цифеида",
			"Шахеризада",
			"шилинг",
			"штам",
			"Эзопоф",
			"экзирсисы",
			"экспанента",
			"элины",
			"эльзаский",
			"эмисар",
			"эмисия",
			"эммитент",
			"эмитер",
			"энцифалит",
			"эпотажный",
			"Эратасфен",
			"этногинез",
			"эруский",
			"эфимерный",
			"эхенацея",
			"эшофот",
			"юнатский"};
		// Returns a new pair on each call; GenPedZad2 keeps it in the raund it builds.
		generationslov temp=new generationslov();
		temp.goodword=goodW[whichone];
		temp.badword=badW[whichone];
		
		return temp;
	}
	
}
