/*
 * Runs one level of a Unity arithmetic game: four spinning pedestals each show a random
 * expression, and the player must click those whose value is greater than, or less than, a target
 * number from a task panel. Update is the hub of the level. Each frame it turns a mouse click into
 * touch flags and button actions, makes a task when none exists, drives the menu camera and the
 * countdown, and during a round feeds each started pedestal through spawnpedestal. The pedestals,
 * the current task, the round timer and the counters kept on init are state shared by these
 * methods, and coroutines report back only through flags such as gotovo. Five rounds (indices 0 to
 * 4) are played, each with its own target range, expression family and display time; running out
 * of errors moves to the lose view, and the end of round 4 moves to the win view.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

// ReSharper disable InconsistentNaming
public class mains : MonoBehaviour
{
    //переменные для спавна пьедестала
    public bool isstarted1;
    /// <summary>
    /// Each isstartedN/starttimerN pair staggers the first spin of pedestal N: the timer adds up
    /// seconds until it passes a random threshold, and the flag then stays set until the round
    /// ends.
    /// </summary>
    public float starttimer1;
    public bool isstarted2;
    public float starttimer2;
    public bool isstarted3;
    public float starttimer3;
    public bool isstarted4;
    public float starttimer4;
    //пьедесталы
    public pedestal pedestal1;
    public pedestal pedestal2;
    public pedestal pedestal3;
    public pedestal pedestal4;
    public generzadanie zadanie;
	public GameObject winpanel;
	public GameObject losepanel;
	public GameObject cameraM;
    //реклама
    public GameObject admobadv;
    public Animation budilnik;
    public GameObject otvetinfo;
    public bool odnogohvatit;
    //менюзадания
    public GameObject mzadanie1;
    public GameObject mzadanie2;
    public GameObject playbutton;
    public GameObject Zmenubutton;
    /// <summary>
    /// Set by the play button and cleared by the menu button and at round end; Update reads it to
    /// start the countdown, and menuzadan reads it to slide the camera back from the menu.
    /// </summary>
    public bool playpushed;
    public bool Zmenuispushed;
    //состояния игры
    public bool gameover;
    public bool gamewin;
    //звук
    public GameObject soundsign;
    public GameObject nosoundsign;
    public bool soundON;
    //3 2 1 старт
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public GameObject starttext;
    //индикаторы на стене
    public GameObject panindic1;
    public GameObject panindic2;
    public GameObject panindic3;
    public GameObject panindic4;
    //звуки для кнопок
    public GameObject buttoncliclsound;
    //кнопки проигрышпанели
    public GameObject winpaneltomenu;
    public GameObject winpanelagainhard;
    public GameObject losepaneltomenu;
	public GameObject losepanelagain;
    //объекты для правильных ответов
    public GameObject vernotext;
    public GameObject oshibkatext;
    public GameObject propushtext;
    //тексты для пьедесталов
    public GameObject text1;
    public GameObject text2;
    public GameObject text3;
    public GameObject text4;

    /// <summary>
    /// Shared spin sound: a spinning pedestal restarts it only when it has stopped, so spins that
    /// overlap share one playback.
    /// </summary>
    public AudioSource audsor;
    public AudioSource budalarm;
    public GameObject budilnikalarm;
    public bool menubuttonispushed;
    public GameObject menubutton;
    public GameObject timersleep;
    /// <summary>
    /// Step counter for the countdown coroutine's digit animations.
    /// </summary>
    private int ixi;
    /// <summary>
    /// True from the end of the countdown until the round timer runs out; most branches of Update
    /// depend on it.
    /// </summary>
    private bool isroundstarted;
    /// <summary>
    /// Set by countdown when it finishes. Update uses it to start the round and then clears it.
    /// </summary>
    public bool gotovo;
    /// <summary>
    /// Set when the countdown is started, so that Update does not start it again on later frames
    /// while it runs.
    /// </summary>
    public bool gotovisgoing;

    //очки

    public GameObject ochkipan;

    //таймер

    private float timerforround;
    /// <summary>
    /// Shows timerforround, the seconds left in the round, cut down to whole seconds; the timer is
    /// reset from init.timeforraund at Start and after each round.
    /// </summary>
    public GameObject timeforraund;

    public GameObject timeractive;

    //пинок под зад. Главная панель
    public GameObject questionmark;

    //шахта
    //пьедесталы
    public GameObject box1;
    public GameObject box2;
    public GameObject box3;
    public GameObject box4;
    //огонь внизу шахты
    public Light light1;
    public Light light2;
    public Light light3;
    public Light light4;

    // ошибки напоминаеотчет на экране
    public GameObject questioneg1;
    public GameObject questioneg2;
    public GameObject questioneg3;
    public GameObject questioneg4;
    public GameObject questioneg5;

    //панельзаданий осуществление задачи
    public GameObject panelzadan1;
    public GameObject panelzadan2;

    //информация об иисй
    public GameObject infoo1;

    //----------------------------
    private raund raund1;
    private bool ped1busy;
    private float waitforped1;
    private float ped1perezarad;
    private int zada;
    private int res;
    //для кнопок переключения
    private bool go1;
    private bool go2;
    private bool go3;

    //переменные для пинка
    private RaycastHit hit1, hit2;
    private Ray ray1, ray2;


    //структуры для описания функционала блоков
    public class raund
    {
        /// <summary>
        /// result is the expression's value and is compared with generzadanie.mainresult; viraj is
        /// the text drawn on the pedestal; ready stays true until the shown expression is answered
        /// or missed, so it is scored at most once.
        /// </summary>
        public double result;
        public string viraj;
        public bool ready;
    }

    /// <summary>
    /// Per-pedestal state for the cycle in spawnpedestal: the box spins while waitforrotation
    /// counts up to 0.6 s, then shows pedal_state while isbusy and timeforshowped counts the
    /// display time; Update's raycast sets istouched when the box is clicked.
    /// </summary>
    public class pedestal
    {
        public bool istouched;
        public bool isbusy;
        public float waitforrotation;
        public float timeforshowped;
        //поворот, запущенный на эту закрутку
        public IEnumerator turning;
        //генерация порций раунда
        public raund pedal_state = new raund();
        public GameObject boxped;
        public GameObject textped;
        public GameObject panindicator;
        public Light answer_light;
    }

    //структуры для генерации заданий
    public class generzadanie
    {
        //банк заданий
        //1) (Найди выражения больше/меньше(1;12))
        //2) (Найди выражения больше/меньше(3;9))
        //3) (Найди выражения больше/меньше(1;21))
        //4) (Найди выражения больше/меньше(1;8))
        //5) (Найди выражения больше/меньше(1;4))
        public string textzadan1;
        public string textzadan2;
        //сравнение по мере уровеня сложности а-ля маю сложности разного рода
        public bool bolshe;
        //выбор из банка генерации выражений
        public int choiseforpanelsgen;
        //какуе количество времени нужно для раунда сложности
        public float nackoksnisitvremya;
        //число для всравнения
        public int mainresult;

        /// <summary>
        /// Set once the task for the current round has been made, and cleared at round end so that
        /// Update makes the task for the next round.
        /// </summary>
        public bool zadanieujedano;
    }
    

    //---------------------------

	// Use this for initialization
    private void Start()
    {
		//ПОДГрузить информацию об итой рекламе при создании раунда
		if (init.advert)
		{
		    admobadv.gameObject.SetActive(true);
		}
		gotovo = false;
		//инициализация панели пинка 
		questionmark.SetActive(false);
		//по умолчанию держы звук в игре
		soundON = true;
		//таймер выключен
		timeractive.SetActive(false);
        timersleep.SetActive(true);
        //таймер в уровень перехода
        timerforround = init.timeforraund;
		//инициализация пьедесталов
        pedestal1 = new pedestal();
		// Each pedestal starts ready with its light off, and is linked to the box, text, light and
		// indicator objects assigned to this component's public fields.
		pedestal1.pedal_state.ready = true;
		pedestal1.boxped = box1;
		pedestal1.textped = text1;
		pedestal1.answer_light = light1;
		pedestal1.answer_light.intensity = 0.0f;
		pedestal1.panindicator = panindic1;
        //--------
        pedestal2 = new pedestal();
		pedestal2.pedal_state.ready = true;
		pedestal2.boxped = box2;
		pedestal2.textped = text2;
		pedestal2.answer_light = light2;
		pedestal2.answer_light.intensity = 0.0f;
		pedestal2.panindicator = panindic2;

        pedestal3 = new pedestal();
		pedestal3.pedal_state.ready = true;
		pedestal3.boxped = box3;
		pedestal3.textped = text3;
		pedestal3.answer_light = light3;
		pedestal3.answer_light.intensity = 0.0f;
		pedestal3.panindicator = panindic3;

        pedestal4 = new pedestal();
		pedestal4.pedal_state.ready = true;
		pedestal4.boxped = box4;
		pedestal4.textped = text4;
		pedestal4.answer_light = light4;
		pedestal4.answer_light.intensity = 0.0f;
		pedestal4.panindicator = panindic4;
		//генерация задания
        zadanie = new generzadanie();
		// zadanieujedano false makes the first Update make the task for round 0. The lines below
		// load the display time saved by the win panel's harder button (2 s when none is saved)
		// and start with five errors allowed at round index 0.
		zadanie.zadanieujedano = false;

		//время показа выражения на пьедестале
		init.howlongtoshowped = PlayerPrefs.GetFloat("holong1", 2.0f);
		//сюда кол-во ошибок можно засунуть
		init.neoshibok = 5;
		init.level1roundbil = 0;
    }

    /// <summary>
    /// Spins the box 20° about its vertical axis per step for up to 36 steps (720° in all),
    /// yielding between steps; spawnpedestal stops it after 0.6 s, so a spin can end partway
    /// through.
    /// </summary>
    private IEnumerator turn(GameObject box)
    {
        var ii = 0d;
        while (ii < 36)
        {
            box.transform.RotateAround(box.transform.position, Vector3.up ,20);
            yield return new WaitForSeconds(0.0f);
            ii++;
        }
    }
    //отчет ошибок на экране
    private void popitki(int ckoko)
    {
        // ckoko is the number of errors left, and each one spent shows one more marker: 3 left
        // shows the first two markers and 0 shows all five. Values outside 0 to 5 match no case
        // and leave the markers as they were.
        questionmark.SetActive(true);
        switch (ckoko)
        {
            case 5:
                questioneg1.GetComponent<MeshRenderer>().enabled = false;
                questioneg2.GetComponent<MeshRenderer>().enabled = false;
                questioneg3.GetComponent<MeshRenderer>().enabled = false;
                questioneg4.GetComponent<MeshRenderer>().enabled = false;
                questioneg5.GetComponent<MeshRenderer>().enabled = false;
                break;
            case 4:
                questioneg1.GetComponent<MeshRenderer>().enabled = true;
                questioneg2.GetComponent<MeshRenderer>().enabled = false;
                questioneg3.GetComponent<MeshRenderer>().enabled = false;
                questioneg4.GetComponent<MeshRenderer>().enabled = false;
                questioneg5.GetComponent<MeshRenderer>().enabled = false;
                break;
            case 3:
                questioneg1.GetComponent<MeshRenderer>().enabled = true;
                questioneg2.GetComponent<MeshRenderer>().enabled = true;
                questioneg3.GetComponent<MeshRenderer>().enabled = false;
                questioneg4.GetComponent<MeshRenderer>().enabled = false;
                questioneg5.GetComponent<MeshRenderer>().enabled = false;
                break;
            case 2:
                questioneg1.GetComponent<MeshRenderer>().enabled = true;
                questioneg2.GetComponent<MeshRenderer>().enabled = true;
                questioneg3.GetComponent<MeshRenderer>().enabled = true;
                questioneg4.GetComponent<MeshRenderer>().enabled = false;
                questioneg5.GetComponent<MeshRenderer>().enabled = false;
                break;
            case 1:
                questioneg1.GetComponent<MeshRenderer>().enabled = true;
                questioneg2.GetComponent<MeshRenderer>().enabled = true;
                questioneg3.GetComponent<MeshRenderer>().enabled = true;
                questioneg4.GetComponent<MeshRenderer>().enabled = true;
                questioneg5.GetComponent<MeshRenderer>().enabled = false;
                break;
            case 0:
                questioneg1.GetComponent<MeshRenderer>().enabled = true;
                questioneg2.GetComponent<MeshRenderer>().enabled = true;
                questioneg3.GetComponent<MeshRenderer>().enabled = true;
                questioneg4.GetComponent<MeshRenderer>().enabled = true;
                questioneg5.GetComponent<MeshRenderer>().enabled = true;
                break;
        }
    }

    private void Update ()
    {
        // A click counts only when the left button goes down on this frame and the ray from the
        // mouse position hits a collider within 100 units; each check below compares that hit with
        // one object's collider.
        ray1 = Camera.main.ScreenPointToRay(Input.mousePosition);
        if ((Physics.Raycast(ray1, out hit1, 100))&& Input.GetMouseButtonDown(0))
        {
            // Touches are only recorded here. spawnpedestal scores them, and it drops any made
            // while the box is spinning.
            if (hit1.collider == pedestal1.boxped.collider)
            {
                pedestal1.istouched = true;
            }
            if (hit1.collider == pedestal2.boxped.collider)
            {
                pedestal2.istouched = true;
            }
            if (hit1.collider == pedestal3.boxped.collider)
            {
                pedestal3.istouched = true;
            }
            if (hit1.collider == pedestal4.boxped.collider)
            {
                pedestal4.istouched = true;
            }
            if (hit1.collider == menubutton.collider)
            {
                buttoncliclsound.audio.Play();
                playpushed = false;
                // The menu button opens or closes the task menu and clears playpushed, so going
                // back to the round needs the play button again.
                if (!menubuttonispushed)
                {
                    menubuttonispushed = true;
                }
                else
                {
                    menubuttonispushed = false;
                }
            }
            if (hit1.collider == winpaneltomenu.collider)
            {
                buttoncliclsound.audio.Play();
                Application.LoadLevel("main menu");
            }

            if (hit1.collider == losepaneltomenu.collider)
            {
                buttoncliclsound.audio.Play();
                Application.LoadLevel("main menu");
            }
            if (hit1.collider == playbutton.collider)
            {
                buttoncliclsound.audio.Play();
                playpushed = true;
            }
            if (hit1.collider == Zmenubutton.collider)
            {
                buttoncliclsound.audio.Play();
                Application.LoadLevel("main menu");
            }
            if (hit1.collider == losepanelagain.collider)
            {
                buttoncliclsound.audio.Play();
                Application.LoadLevel("level 1");
            }
            // Harder replay: with the default 2.0 s the next game uses a 1.5 s base display time,
            // and from 0.8 s it drops to the 0.5 s floor.
            if (hit1.collider == winpanelagainhard.collider)
            {
                buttoncliclsound.audio.Play();
                //уменьшить время показа для следующей игры, не меньше 0.5 с
                PlayerPrefs.SetFloat("holong1", Mathf.Max(0.5f, init.howlongtoshowped - 0.5f));
                Application.LoadLevel("level 1");
            }
            // soundON only changes here; the block further down applies it to AudioListener.volume
            // every frame.
            if (hit1.collider == soundsign.collider)
            {
                buttoncliclsound.audio.Play();
                if (!soundON)
                {
                    soundON = true;
                }
                else
                {
                    soundON = false;
                }
            }
        }
        
        //таймер инициалтзация
        if (!isroundstarted)
        {
            timeractive.SetActive(false);
            timersleep.SetActive(true);
        }
        //панель с номером раунда
        if (isroundstarted)
        {
            // Round indices start at 0, so the panel shows the index plus one.
            ochkipan.GetComponent<TextMesh>().text = "РАУНД " + (init.level1roundbil + 1).ToString();
        }
        else
        {
			ochkipan.GetComponent<TextMesh>().text = string.Empty;
        }

        // The error markers are refreshed every frame from the shared counter, including between
        // rounds, when it has been reset to 5.
        popitki(init.neoshibok);
        //кнопка меню инициализация
        if (!isroundstarted)
        {
            menubutton.gameObject.SetActive(false);
        }
        else
        {
            menubutton.gameObject.SetActive(true);
        }


        //встроенный звук инициализация
        if (!soundON)
        {
            nosoundsign.gameObject.SetActive(true);
            AudioListener.volume = 0.0f;
        }
        if (soundON)
        {
            nosoundsign.gameObject.SetActive(false);
            AudioListener.volume = 1.0f;
        }

        //генерация первого задания
        if (!zadanie.zadanieujedano && !isroundstarted)
        {
            // A new task is made only between rounds, once per round, for the current round index,
            // and its two lines of text go onto the main panel.
            zadanie = viborzadania(init.level1roundbil);
            panelzadan1.GetComponent<TextMesh>().text = zadanie.textzadan1;
            panelzadan2.GetComponent<TextMesh>().text = zadanie.textzadan2;
            zadanie.zadanieujedano = true;
        }
        //инициализация панели
        if (zadanie.zadanieujedano && !isroundstarted)
        {
            // StartCoroutine runs a coroutine up to its first yield straight away, so menuzadan
            // works here as a per-frame step that slides the camera to the task panel and, after
            // play is pressed, back.
            if (!gotovisgoing)
            {
                //каждый кадр нужно включить изменения панели
                StartCoroutine(menuzadan());
                //если нажата кнопка начать
                if (playpushed)
                {
                    // The countdown sets gotovo when it ends; gotovisgoing keeps this branch from
                    // starting it a second time meanwhile.
                    StartCoroutine(countdown());
                    gotovisgoing = true;
                }
            }
            //иницилизация состояний готовно уровня и он запущен
			if (gotovo)
			{
			    // Clicks made during the menu and the countdown are dropped, so they are not
			    // scored on the first pedestals of the round.
			    isroundstarted = true;
			    //готово уровеня
			    gotovo = false;
			    gotovisgoing = false;
			    //сбросить касания пьедесталов
			    pedestal1.istouched = false;
			    pedestal2.istouched = false;
			    pedestal3.istouched = false;
			    pedestal4.istouched = false;
			}
		}

        //запуск раунды
		if (!gamewin)
		{
			if (!gameover)
			{
				//если нажата кнопка меню то остановитьй игру
			    if (menubuttonispushed)
			    {
			        // While the menu is open the round is frozen: the timer and the pedestals are
			        // not updated until menuzadan clears menubuttonispushed.
			        StartCoroutine(menuzadan());
			    }
			    else
			    {
					if (isroundstarted && zadanie.zadanieujedano)
			        {
						timeractive.SetActive(true);
                        timersleep.SetActive(false);
						// With under 10 s left the alarm animation plays every frame, and its
						// sound is restarted whenever it has stopped.
						if (timerforround < 10.0f)
			            {
							budilnikalarm.GetComponent<Animator>().Play("alarmstate");
							if (!budalarm.audio.isPlaying)
							{
								budalarm.audio.Play();
							}
			            }

			        }

					if (isroundstarted && zadanie.zadanieujedano && timerforround > 0.0f)
			        {
						// Time is taken off before the end check below, so the frame that takes
						// the timer below zero still ends the round inside this block.
						timerforround = timerforround - Time.deltaTime;
						timeforraund.GetComponent<TextMesh>().text = ((int)timerforround).ToString();
			            //первый педестал
						if (!isstarted1)
			            {
							starttimer1 = starttimer1 + Time.deltaTime;
			                // The threshold is drawn again every frame, so the start can come on
			                // any frame after 0.5 s and is certain once 3 s have passed; pedestals
			                // 2 and 4 use 1 to 3.5 s instead.
			                if (starttimer1 > Random.Range(0.5f, 3))
			                {
			                    isstarted1 = true;
							    starttimer1 = 0.0f;
			                }
			            }
			            //запуск через определенный период времени
						if (isstarted1)
			            {
			                spawnpedestal(pedestal1);
			            }
			            //////////////////////////////////////
			            //////////////////////////////////////
			            //второй педестал
						if (!isstarted2)
			            {
							starttimer2 = starttimer2 + Time.deltaTime;
							if (starttimer2 > Random.Range(1, 3.5f))
			                {
			                    isstarted2 = true;
			                    starttimer2 = 0.0f;
			                }
			            }
						if (isstarted2)
			            {
			                spawnpedestal(pedestal2);
			            }
			            //////////////////////////////////////
			            //////////////////////////////////////
			            //третий педестал
						if (!isstarted3)
			            {
							starttimer3 = starttimer3 + Time.deltaTime;
							if (starttimer3 > Random.Range(0.5f, 3))
			                {
			                    isstarted3 = true;
			                    starttimer3 = 0.0f;
			                }
			            }
						if (isstarted3)
			            {
			                spawnpedestal(pedestal3);
			            }
			            //////////////////////////////////////
			            //////////////////////////////////////
			            //четвертый педестал
						if (!isstarted4)
			            {
							starttimer4 = starttimer4 + Time.deltaTime;
							if (starttimer4 > Random.Range(1, 3.5f))
							{
								isstarted4 = true;
								starttimer4 = 0.0f;
							}
			            }
						if (isstarted4)
						{
							spawnpedestal(pedestal4);
						}
						//если ошибки закончились то остановиться
						if (init.neoshibok < 1)
						{
							// The lose view starts on the next frame, through the gameover branch
							// at the end of Update; pedestals already scored this frame keep their
							// result.
							gameover = true;
						}


						//если время закончилось то остановить игру и дать возможность выбора 
						if (timerforround < 0.0f)
						{
							// Round indices run from 0 to 4, so the end of the fifth round wins
							// the level. An earlier round resets the timer, errors, pedestals,
							// start delays and menu latches, so the next frame shows the task menu
							// for the next round.
							if (init.level1roundbil == 4)
							{
								gamewin = true;
								init.level1roundbil = 0;
							}else{
								isroundstarted = false;
								zadanie.zadanieujedano = false;
								//больше округ
								init.level1roundbil++;
								//сброснить раунд
								timerforround = init.timeforraund;
								//кол-во ошибок
								init.neoshibok = 5;
								//перезарядить для каждого пьедестала код
								resetpedestal(pedestal1);
								resetpedestal(pedestal2);
								resetpedestal(pedestal3);
								resetpedestal(pedestal4);
								//снова разнести запуск пьедесталов
								isstarted1 = false;
								isstarted2 = false;
								isstarted3 = false;
								isstarted4 = false;
								//перезарядить условие для кнопок
								go1 = false;
								go2 = false;
								go3 = false;
								playpushed = false;
							}
						}
			        }
			    }
			}
			else
			{
				// losepanelshow and winpanelshow are started again every frame, and each call
				// moves the camera by one frame's step until its latch is set.
				StartCoroutine(losepanelshow());
			}
		}
		else
		{
			StartCoroutine(winpanelshow());
		}
    }
    //перезарядка пьедестала
    private void resetpedestal(pedestal pedest)
    {
        // Puts a pedestal back into its idle state between rounds: a full indicator bar, a white
        // light that is off, blank text, cleared touch and timers, and waitforrotation at 0 so
        // that the next spawnpedestal call begins a new spin.
        pedest.isbusy = false;
        pedest.waitforrotation = 0.0f;
        pedest.panindicator.transform.localScale = new Vector3(0.4f,1.2464f,0.2f);
        pedest.answer_light.intensity = 0.0f;
        pedest.answer_light.color = Color.white;
        pedest.pedal_state.ready = true;
        pedest.textped.GetComponent<TextMesh>().text = " ";
        pedest.istouched = false;
        pedest.timeforshowped = 0.0f;
    }

    /// <summary>
    /// Called every frame for a started pedestal and moves it through one cycle: spin for 0.6 s,
    /// place a new expression, count down its display time while scoring a click, then handle a
    /// timeout. An answer or a timeout clears isbusy while waitforrotation is 0, so the next call
    /// starts a new spin.
    /// </summary>
    private void spawnpedestal(pedestal pedest)
    {
        //тема этого кода в том чтобы вызвать поворот и инициализировать появление пьедестала
        //сброс информации с педестала
        if (!pedest.isbusy && pedest.waitforrotation < 0.6f)
        {
            //один поворот на закрутку
            if (pedest.waitforrotation == 0.0f)
            {
                // The spin coroutine is started only on the first frame of the cycle, while
                // waitforrotation is still exactly 0, and it is kept so that it can be stopped
                // later.
                pedest.turning = turn(pedest.boxped);
                StartCoroutine(pedest.turning);
            }
            pedest.waitforrotation = pedest.waitforrotation + Time.deltaTime;
            // Clicks made during the spin are discarded.
            pedest.istouched = false;
            //пеленг на закрутку пьедестала
            if (!audsor.audio.isPlaying)
            {
                audsor.audio.Play();
            }
        }
        else if (!pedest.isbusy && pedest.waitforrotation >= 0.6f)
        {
            //вернуть в первоначальный режим пьедестал и поствоить на экран пьедестала информацию
            StopCoroutine(pedest.turning);
            // The new expression comes from the generator the current task chose. ready is set
            // again because GenPedZad returns a new raund whose ready is false, and
            // waitforrotation is set to zero for the next spin.
            pedest.panindicator.transform.localScale = new Vector3(0.4f, 1.2464f, 0.2f);
            pedest.answer_light.intensity = 0.0f;
            pedest.answer_light.color = Color.white;
            pedest.pedal_state = GenPedZad(zadanie.choiseforpanelsgen);
            pedest.pedal_state.ready = true;
            pedest.textped.GetComponent<TextMesh>().text = pedest.pedal_state.viraj;
            pedest.isbusy = true;
			pedest.waitforrotation = 0.0f;
        }
        //если пьедестал занят и время показа не истекло
        if (pedest.isbusy && pedest.timeforshowped < (init.howlongtoshowped * zadanie.nackoksnisitvremya))
        {
            // The display time is howlongtoshowped times the task's factor; for example 2.0 s ×
            // 1.2 = 2.4 s in round 0. The bar shrinks linearly, so at 1.2 s its height is 0.5 ×
            // 1.2464 = 0.6232. This block can run on the same frame the expression was placed.
            pedest.timeforshowped = pedest.timeforshowped + Time.deltaTime;
			pedest.panindicator.transform.localScale = new Vector3(0.4f, (1.0f - (pedest.timeforshowped / (init.howlongtoshowped * zadanie.nackoksnisitvremya))) * 1.2464f, 0.2f);
			/////////игрок сделал выбор до истечения таймера 
			//если пинок под зад четыре случая
			if (pedest.istouched)
			{
				//если больше и результат больше и пьедестал еще не тронут
				if (pedest.pedal_state.result > zadanie.mainresult
					&& pedest.pedal_state.ready && zadanie.bolshe)
				{
					// At most one of the four checks can pass, since the first that does clears
					// ready. A value equal to mainresult is an error in both modes: with target 5
					// and "greater", clicking "2 + 3" costs an error.
					StartCoroutine(verno(pedest.boxped.transform.position));
					pedest.answer_light.intensity = 40.0f;
					pedest.answer_light.color = Color.green;
					pedest.isbusy = false;
					pedest.timeforshowped = 0.0f;
					pedest.istouched = false;
					//отключить информацию с пья
					pedest.pedal_state.ready = false;
					pedest.textped.GetComponent<TextMesh>().text = " ";

				}
				//если меньше и результат меньше и пьедестал еще не тронут
				if (pedest.pedal_state.result < zadanie.mainresult
					&& pedest.pedal_state.ready && !zadanie.bolshe)
				{
                    StartCoroutine(verno(pedest.boxped.transform.position));
                    pedest.answer_light.intensity = 40.0f;
                    pedest.answer_light.color = Color.green;
                    pedest.isbusy = false;
                    pedest.timeforshowped = 0.0f;
                    pedest.istouched = false;
                    //отключить информацию с пья
                    pedest.pedal_state.ready = false;
                    pedest.textped.GetComponent<TextMesh>().text = " ";
					
                }
				//если больше, а результат меньше или равно и педестал не тронут
				if (pedest.pedal_state.result <= zadanie.mainresult
					&& pedest.pedal_state.ready && zadanie.bolshe)
				{
                    StartCoroutine(oshibka(pedest.boxped.transform.position));
                    init.neoshibok--;
                    pedest.answer_light.intensity = 40.0f;
                    pedest.answer_light.color = Color.red;
                    pedest.isbusy = false;
                    pedest.timeforshowped = 0.0f;
                    pedest.istouched = false;
                    //отключить информацию с пья
                    pedest.pedal_state.ready = false;
                    pedest.textped.GetComponent<TextMesh>().text = " ";
				}
				//если меньше, а результат больше или равно и пьедестал не тронут
				if (pedest.pedal_state.result >= zadanie.mainresult
					&& pedest.pedal_state.ready && !zadanie.bolshe)
				{
                    StartCoroutine(oshibka(pedest.boxped.transform.position));
                    init.neoshibok--;
                    pedest.answer_light.intensity = 40.0f;
                    pedest.answer_light.color = Color.red;
                    pedest.isbusy = false;
                    pedest.timeforshowped = 0.0f;
                    pedest.istouched = false;
                    //отключить информацию с пья
                    pedest.pedal_state.ready = false;
                    pedest.textped.GetComponent<TextMesh>().text = " ";
				}
			}
        }
		/////////игрок не сделал выбор в мгновение ока
        //если игрок не сделал выбор
		if (pedest.isbusy && pedest.timeforshowped >= (init.howlongtoshowped * zadanie.nackoksnisitvremya))
        {
			// On timeout, only a correct expression that was missed costs an error and shows the
			// missed-answer popup. An incorrect one that was left alone costs nothing, and its
			// text stays until the next spin replaces it.
			if (pedest.pedal_state.result > zadanie.mainresult
				&& pedest.pedal_state.ready && zadanie.bolshe)
			{
                StartCoroutine(oshibka(pedest.boxped.transform.position));
                StartCoroutine(propush(pedest.boxped.transform.position));
                init.neoshibok--;
                pedest.answer_light.intensity = 40.0f;
                pedest.answer_light.color = Color.red;
                pedest.isbusy = false;
                pedest.timeforshowped = 0.0f;
                pedest.istouched = false;
                //отключить информацию с пья
                pedest.pedal_state.ready = false;
                pedest.textped.GetComponent<TextMesh>().text = " ";

			}
			if (pedest.pedal_state.result < zadanie.mainresult
				&& pedest.pedal_state.ready && !zadanie.bolshe)
			{
                StartCoroutine(oshibka(pedest.boxped.transform.position));
                StartCoroutine(propush(pedest.boxped.transform.position));
                init.neoshibok--;
                pedest.answer_light.intensity = 40.0f;
                pedest.answer_light.color = Color.red;
                pedest.isbusy = false;
                pedest.timeforshowped = 0.0f;
                pedest.istouched = false;
                //отключить информацию с пья
                pedest.pedal_state.ready = false;
                pedest.textped.GetComponent<TextMesh>().text = " ";
			}
			// Either way the pedestal is freed and its display time reset, so the next call starts
			// a new spin.
			pedest.isbusy = false;
            pedest.timeforshowped = 0.0f;
        }
    }
	//правильный ответ мультяшечки
	private IEnumerator verno(Vector3 posit)
	{
		// Plays the sound on the template object, spawns a copy at the pedestal, and shifts it by
		// a fixed offset chosen by the screen quadrant the pedestal is in; positions between the
		// quadrants get no offset.
		vernotext.GetComponent<AudioSource>().audio.Play();
		var otveti = Instantiate(vernotext, posit, new Quaternion(0, 0, 0, 0)) as GameObject;
		otveti.transform.Rotate(0, 180, 340);
		//на каждую панель индивидуальные снятия
		if (posit.x < -4 && posit.y > 1)
		{
			otveti.transform.Translate(0.3f, 1.6f, 2);
		}
		if (posit.x > 1 && posit.y > 1)
		{
			otveti.transform.Translate(1, 2, 2);
		}
		if (posit.x < -4 && posit.y < -1)
		{
			otveti.transform.Translate(-0.4f, 2f, 2);
		}
		if (posit.x > 1 && posit.y < -1)
		{
			otveti.transform.Translate(0.8f, 2.5f, 2);
		}

		// Each popup counts its own steps, so overlapping popups and the countdown don't cut
		// each other short.
		var ixi = 0;
		// 160 steps, each waiting at least 0.015 s, keep the popup up for about 2.4 s or longer
		// while it drifts slowly upward; it is then destroyed.
		while (ixi < 160)
		{
			otveti.transform.Translate(0, 1 * Time.deltaTime / 7, 0);
			yield return new WaitForSeconds(0.015f);
			ixi++;
		}
		Destroy(otveti);
		yield return new WaitForSeconds(0.0f);
	}
	//ошибка мультячная
	private IEnumerator oshibka(Vector3 posit)
	{
		// Same popup as verno, but with the error template and its sound; a timeout miss shows it
		// together with propush.
		oshibkatext.GetComponent<AudioSource>().audio.Play();
		var otveti = Instantiate(oshibkatext, posit, new Quaternion(0, 0, 0, 0)) as GameObject;
		otveti.transform.Rotate(0, 180, 340);
		//на каждую панель индивидуальные снятия
		if (posit.x < -4 && posit.y > 1)
		{
			otveti.transform.Translate(0.3f, 1.6f, 2);
		}
		if (posit.x > 1 && posit.y > 1)
		{
			otveti.transform.Translate(1, 2, 2);
		}
		if (posit.x < -4 && posit.y < -1)
		{
			otveti.transform.Translate(-0.4f, 2f, 2);
		}
		if (posit.x > 1 && posit.y < -1)
		{
			otveti.transform.Translate(0.8f, 2.5f, 2);
		}

		var ixi = 0;
		while (ixi < 160)
		{
			otveti.transform.Translate(0, 1 * Time.deltaTime / 7, 0);
			yield return new WaitForSeconds(0.015f);
			ixi++;
		}
		Destroy(otveti);
		yield return new WaitForSeconds(0.0f);
	}
	//если пропуск произошел то ответ текстом
	private IEnumerator propush(Vector3 posit)
	{
		// Missed-answer popup: no sound and one fixed offset for every pedestal. Over its 160
		// steps it rises and moves back along z by amounts scaled by deltaTime.
		var otveti = Instantiate(propushtext, posit, new Quaternion(0, 0, 0, 0)) as GameObject;
		otveti.transform.Rotate(0, 180, 25);
		otveti.transform.Translate(-1, 1, 2);
		var ixi = 0;
		while (ixi < 160)
		{
			otveti.transform.Translate(0, 1 * Time.deltaTime, -0.2f * Time.deltaTime);
			yield return new WaitForSeconds(0.015f);
			ixi++;
		}
		Destroy(otveti);
		yield return new WaitForSeconds(0.0f);
	}

	//обработка кнопок конца
	private IEnumerator winpanelshow()
	{
		// Runs only up to its first yield on each call. Update calls it every frame, so the camera
		// rises 12 units per second until it passes y = 12, and go1 then holds it there; both
		// timer objects are hidden.
		timeractive.SetActive(false);
        timersleep.SetActive(false);
		if (!go1)
		{
			cameraM.transform.Translate(0, 12 * Time.deltaTime, 0);
			if (cameraM.transform.position.y > 12)
			{
				go1 = true;
			}
		}
		yield return new WaitForSeconds(0.0f);
	}

	private IEnumerator losepanelshow()
	{
        // Mirror of winpanelshow: the camera sinks 12 units per second until it is below y = −10,
        // where the lose panel buttons are.
        timeractive.SetActive(false);
        timersleep.SetActive(false);
        if (!go2)
		{
			cameraM.transform.Translate(0, -12 * Time.deltaTime, 0);
			if (cameraM.transform.position.y < -10)
			{
				go2 = true;
			}
		}
		yield return new WaitForSeconds(0.0f);
	}

	private IEnumerator menuzadan()
	{
		// Copies the task text onto the menu panel, then slides the camera 1 unit per call toward
		// it until x passes 16.175.
		mzadanie1.GetComponent<TextMesh>().text = zadanie.textzadan1;
		mzadanie2.GetComponent<TextMesh>().text = zadanie.textzadan2;
		if (!go3)
		{
            cameraM.transform.Translate(1, 0, 0);
			if (cameraM.transform.position.x > 16.175f)
			{
				go3 = true;
			}
		}
		//если отправить в игру
		if (playpushed && go3)
		{
			// The return happens in one call: up to 200 steps of 0.1 move the camera while x is
			// above −0.82, so from x = 16.2 it takes 171 steps. go3 and menubuttonispushed are
			// then cleared, so the round resumes and the next time the menu opens the camera
			// slides out again.
			for (var ii = 0; ii < 200; ii++)
			{
				if (cameraM.transform.position.x > -0.82f)
				{
                    cameraM.transform.Translate(-0.1f, 0, 0);
				}
			}
			go3 = false;
			//отключить меню
            menubuttonispushed = false;
		}
		yield return new WaitForSeconds(0.0f);
	}

	//обратный отсчет
	private IEnumerator countdown()
	{
		// Shows 3, 2 and 1 in turn, each with its sound, spinning, rising and shrinking over 40
		// short waits before it is destroyed, then the start text for 0.6 s (0.002 × 300). Only
		// then does it set gotovo, which Update turns into the start of the round.
		var posit = new Vector3(-0.9f, 0.4f, -8.7f);
		var delta = +0.01f;
        const float howlongtoshow = 0.002f;
		const int iteration = 40;
		three.GetComponent<AudioSource>().audio.Play();
		var temp = Instantiate(three, posit, new Quaternion(0, 0, 0, 0)) as GameObject;
		temp.transform.Rotate(0, 180, 0);
		temp.transform.Translate(0,0.3f,0);
		for (ixi = 0; ixi < iteration; ixi++)
		{
			temp.transform.Rotate(0, 500 * Time.deltaTime, 0);
			temp.transform.Translate(0, 0.3f * Time.deltaTime, 0);
			temp.transform.localScale = new Vector3(temp.transform.localScale.x - (delta + (ixi / 1000)),
				temp.transform.localScale.y - (delta + (ixi / 1000)), temp.transform.localScale.z - (delta + (ixi / 1000)));
			yield return new WaitForSeconds(howlongtoshow);
		}
		Destroy(temp);
		two.GetComponent<AudioSource>().audio.Play();
		temp = Instantiate(two, posit, new Quaternion(0, 0, 0, 0)) as GameObject;
		temp.transform.Rotate(0, 180, 0);
		for (ixi = 0; ixi < iteration; ixi++)
		{
			temp.transform.Rotate(0, 500 * Time.deltaTime, 0);
			temp.transform.Translate(0, 0.4f * Time.deltaTime, 0);
			temp.transform.localScale = new Vector3(temp.transform.localScale.x - (delta + (ixi / 1000)),
				temp.transform.localScale.y - (delta + (ixi / 1000)), temp.transform.localScale.z - (delta + (ixi / 1000)));
			yield return new WaitForSeconds(howlongtoshow);
		}
		Destroy(temp);
		one.GetComponent<AudioSource>().audio.Play();
		temp = Instantiate(one, posit, new Quaternion(0, 0, 0, 0)) as GameObject;
		temp.transform.Rotate(0, 180, 0);
		temp.transform.Translate(0.1f, 0, 0);
		for (ixi = 0; ixi < iteration; ixi++)
		{
			temp.transform.Translate(0, 0.4f * Time.deltaTime, 0);
			temp.transform.Rotate(0, 500 * Time.deltaTime, 0);
			temp.transform.localScale = new Vector3(temp.transform.localScale.x - (delta + (ixi / 1000)),
				temp.transform.localScale.y - (delta + (ixi / 1000)), temp.transform.localScale.z - (delta + (ixi / 1000)));
			yield return new WaitForSeconds(howlongtoshow);
		}
		Destroy(temp);
		starttext.GetComponent<AudioSource>().audio.Play();
		temp = Instantiate(starttext, posit, new Quaternion(0, 0, 0, 0)) as GameObject;
		temp.transform.Rotate(0,180,0);
		temp.transform.Translate(0, 0.4f, 0);
		temp.transform.localScale = new Vector3(0.5f, 0.5f, 0.05f);

		yield return new WaitForSeconds(howlongtoshow * 300); 
		Destroy(temp);
		gotovo = true;
		yield return new WaitForSeconds(0.0f);
	}

	//генерация задания 
	private generzadanie viborzadania(int kakouraundbilyje)
	{
		// Builds the task for the given round index; Random.Range(1, 3) returns 1 or 2, so
		// "greater" and "less" are equally likely.
		var tempgenzad = new generzadanie();
		var tempbolshe = Random.Range(1, 3);
		if (tempbolshe == 1)
		{
			tempgenzad.bolshe = true;
		}else if (tempbolshe == 2)
		{
			tempgenzad.bolshe = false;
		}
		switch (kakouraundbilyje)
		{
			// The integer Random.Range excludes its upper bound, so the round 0 target is 1 to 11
			// and the round 2 target is 1 to 20.
			case 0:
                //Найдите выражения, которые больше/меньше(1;12)
				tempgenzad.mainresult = Random.Range(1, 12);
				tempgenzad.textzadan1 = "Найдите выражения,";
				if (tempgenzad.bolshe)
				{
					tempgenzad.textzadan2 = "которые больше " + tempgenzad.mainresult.ToString();
				}else if (!tempgenzad.bolshe)
				{
					tempgenzad.textzadan2 = "которые меньше " + tempgenzad.mainresult.ToString();
				}
				// Round 0 uses two-number expressions with 1.2 times the base display time; later
				// rounds switch to generators 2 to 5 and raise the factor to 1.3, 1.4, 1.5 and
				// 1.8.
				tempgenzad.choiseforpanelsgen = 1;
				tempgenzad.nackoksnisitvremya = 1.2f;
				break;
            case 1:
                //Найдите выражения, которые больше/меньше(3;9)
                tempgenzad.mainresult = Random.Range(3, 9);
                tempgenzad.textzadan1 = "Найдите выражения,";
                if (tempgenzad.bolshe)
                {
                    tempgenzad.textzadan2 = "которые больше " + tempgenzad.mainresult.ToString();
                }
                else if (!tempgenzad.bolshe)
                {
                    tempgenzad.textzadan2 = "которые меньше " + tempgenzad.mainresult.ToString();
                }
                tempgenzad.choiseforpanelsgen = 2;
                tempgenzad.nackoksnisitvremya = 1.3f;
                break;
            case 2:
                //Найдите выражения, которые больше/меньше(1;21)
                tempgenzad.mainresult = Random.Range(1, 21);
                tempgenzad.textzadan1 = "Найдите выражения,";
                if (tempgenzad.bolshe)
                {
                    tempgenzad.textzadan2 = "которые больше " + tempgenzad.mainresult.ToString();
                }
                else if (!tempgenzad.bolshe)
                {
                    tempgenzad.textzadan2 = "которые меньше " + tempgenzad.mainresult.ToString();
                }
                tempgenzad.choiseforpanelsgen = 3;
                tempgenzad.nackoksnisitvremya = 1.4f;
                break;
            case 3:
                //Найдите выражения, которые больше/меньше(1;8)
                tempgenzad.mainresult = Random.Range(1, 8);
                tempgenzad.textzadan1 = "Найдите выражения,";
                if (tempgenzad.bolshe)
                {
                    tempgenzad.textzadan2 = "которые больше " + tempgenzad.mainresult.ToString();
                }
                else if (!tempgenzad.bolshe)
                {
                    tempgenzad.textzadan2 = "которые меньше " + tempgenzad.mainresult.ToString();
                }
                tempgenzad.choiseforpanelsgen = 4;
                tempgenzad.nackoksnisitvremya = 1.5f;
                break;
            // The final round has a target of 1 to 3, fraction expressions and the longest display
            // time.
            case 4:
                //Найдите выражения, которые больше/меньше(1,4)
                tempgenzad.mainresult = Random.Range(1, 4);
                tempgenzad.textzadan1 = "Найдите выражения,";
                if (tempgenzad.bolshe)
                {
                    tempgenzad.textzadan2 = "которые больше " + tempgenzad.mainresult.ToString();
                }
                else if (!tempgenzad.bolshe)
                {
                    tempgenzad.textzadan2 = "которые меньше " + tempgenzad.mainresult.ToString();
                }
                tempgenzad.choiseforpanelsgen = 5;
                tempgenzad.nackoksnisitvremya = 1.8f;
				break;
		}
		return tempgenzad;
	}


	//инициализация данных пьедестала из заданной сложности
	private raund GenPedZad(int clojnost)
	{
		//банк слонченстей для генератора
		//1) Два числа: сложение, вычитание, умножение, деление
		//2) Три числа: только сложение и вычитание
		//3) Три числа: умножение и деление
		//4) Три числа: смешанные действия
		//5) выражения с дробями, с 2 дробями.
		var gena = new raund();
		var num1 = Random.Range(1, 10);
		var num2 = Random.Range(1, 10);
		var num3 = Random.Range(1, 10);
		var num4 = Random.Range(1, 10);
		switch (clojnost)
		{
			case 1:
				// Picks one of four operators with equal odds.
				var vib1 = Random.Range(1,5);
				switch (vib1)
				{
					case 1:
						gena.result = num1 + num2;
						gena.viraj = num1 + " + " + num2;
						break;
					case 2:
						// Whole-number results can be negative, such as 2 − 9 = −7, and are stored
						// as whole values in the double.
						gena.result = num1 - num2;
						gena.viraj = num1 + " - " + num2;
						break;
					case 3:
						gena.result = num1 * num2;
						gena.viraj = num1 + " * " + num2;
						break;
					case 4:
						// Divided as fractions, so "7 : 2" is 3.5, the value that is shown.
						gena.result = (double)num1 / num2;
						gena.viraj = num1 + " : " + num2;
						break;
				}
				break;
			case 2:
				vib1 = Random.Range(1, 5);
				switch (vib1)
				{
					case 1:
						gena.result = num1 + num2 + num3;
						gena.viraj = num1 + " + " + num2 + " + " + num3;
						break;
					case 2:
						// The lowest value this family can give is 1 − 9 − 9 = −17.
						gena.result = num1 - num2 - num3;
						gena.viraj = num1 + " - " + num2 + " - " + num3;
						break;
					case 3:
						gena.result = num1 - num2 + num3;
						gena.viraj = num1 + " - " + num2 + " + " + num3;
						break;
					case 4:
						gena.result = num1 + num2 - num3;
						gena.viraj = num1 + " + " + num2 + " - " + num3;
						break;
				}
				break;
			case 3:
				vib1 = Random.Range(1, 5);
				switch (vib1)
				{
					case 1:
						// Products go up to 9 × 9 × 9 = 729, well above any round's target.
						gena.result = num1 * num2 * num3;
						gena.viraj = num1 + " * " + num2 + " * " + num3;
						break;
					case 2:
						// Evaluated left to right as fractions, so "7 * 3 : 2" and "7 : 2 * 3"
						// below are both 10.5.
						gena.result = (double)num1 * num2 / num3;
						gena.viraj = num1 + " * " + num2 + " : " + num3;
						break;
					case 3:
						gena.result = (double)num1 / num2 * num3;
						gena.viraj = num1 + " : " + num2 + " * " + num3;
						break;
					case 4:
						gena.result = (double)num1 / num2 / num3;
						gena.viraj = num1 + " : " + num2 + " : " + num3;
						break;
				}
				break;
			case 4:
				// Eight mixed forms. Those with ":" divide as fractions, so "7 - 3 : 2" is 5.5.
				vib1 = Random.Range(1, 9);
				switch (vib1)
				{
					case 1:
						gena.result = num1 + num2 * num3;
						gena.viraj = num1 + " + " + num2 + " * " + num3;
						break;
					case 2:
						gena.result = num1 * num2 + num3;
						gena.viraj = num1 + " * " + num2 + " + " + num3;
						break;
					case 3:
						gena.result = num1 - num2 * num3;
						gena.viraj = num1 + " - " + num2 + " * " + num3;
						break;
					case 4:
						gena.result = num1 * num2 - num3;
						gena.viraj = num1 + " * " + num2 + " - " + num3;
						break;
					case 5:
						gena.result = num1 + (double)num2 / num3;
						gena.viraj = num1 + " + " + num2 + " : " + num3;
						break;
					case 6:
						gena.result = (double)num1 / num2 + num3;
						gena.viraj = num1 + " : " + num2 + " + " + num3;
						break;
					case 7:
						gena.result = num1 - (double)num2 / num3;
						gena.viraj = num1 + " - " + num2 + " : " + num3;
						break;
					case 8:
						gena.result = (double)num1 / num2 - num3;
						gena.viraj = num1 + " : " + num2 + " - " + num3;
						break;
				}
				break;
			case 5:
				// Picks a sum or a difference of two fractions with equal odds.
				vib1 = Random.Range(1, 3);
				switch (vib1)
				{
					case 1:
						// Taken over the common denominator, so "3/4 + 5/6" is 19/12, and a sum
						// that is whole, such as "1/3 + 2/3", compares equal to its number.
						gena.result = (double)(num1 * num4 + num3 * num2) / (num2 * num4);
						gena.viraj = num1 + "/" + num2 + " + " + num3 + "/" + num4;
						break;
					case 2:
						// A difference over the same common denominator, so "1/2 - 3/4" is (4 − 6)
						// / 8 = −0.25.
						gena.result = (double)(num1 * num4 - num3 * num2) / (num2 * num4);
						gena.viraj = num1 + "/" + num2 + " - " + num3 + "/" + num4;
						break;
				}
				break;
		}
		// The shown text and the scored value are built from the same operands in each branch.
		return gena;
	}
}
// ReSharper restore InconsistentNaming
