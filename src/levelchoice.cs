/*
 * Runs a level-select screen. On start it shows each replay button only if that level's saved flag
 * is nonzero. Each frame it raycasts from the mouse to find which button was left-clicked. The
 * first click on a level saves its flag and opens the level's description scene, and later clicks
 * open the level itself. The static init flags tell the next scene which explanation applies.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class levelchoice : MonoBehaviour
{
  private Ray ray1;
  private RaycastHit hit1;
  public GameObject loading;
  public GameObject level1;
  public GameObject level2;
  public GameObject level3;
  public GameObject level4;
  public GameObject lvl1eshe;
  public GameObject lvl2eshe;
  public GameObject lvl3eshe;
  public GameObject lvl4eshe;
  public GameObject nazad;
  public static int level1obuch;

  private void Start()
  {
    // The loading overlay is turned on only just before a scene load, so it starts hidden.
    this.loading.gameObject.SetActive(false);
    // PlayerPrefs.GetInt returns 0 for a missing key, so on a first run all four replay buttons
    // start hidden.
    if (PlayerPrefs.GetInt("level1obuch") == 0)
      this.lvl1eshe.gameObject.SetActive(false);
    else
      this.lvl1eshe.gameObject.SetActive(true);
    if (PlayerPrefs.GetInt("level2obuch") == 0)
      this.lvl2eshe.gameObject.SetActive(false);
    else
      this.lvl2eshe.gameObject.SetActive(true);
    if (PlayerPrefs.GetInt("level3obuch") == 0)
      this.lvl3eshe.gameObject.SetActive(false);
    else
      this.lvl3eshe.gameObject.SetActive(true);
    if (PlayerPrefs.GetInt("level4obuch") == 0)
      this.lvl4eshe.gameObject.SetActive(false);
    else
      this.lvl4eshe.gameObject.SetActive(true);
  }

  private void Update()
  {
    this.ray1 = Camera.main.ScreenPointToRay(Input.mousePosition);
    // Click handling needs both a hit within 100 units and a left press in this frame, so hovering
    // without clicking does nothing.
    if (!Physics.Raycast(this.ray1, out this.hit1, 100f) || !Input.GetMouseButtonDown(0))
      return;
    // Replay buttons are visible only when the level's flag is nonzero (see Start), so they let
    // the player open the description scene again.
    if (this.hit1.collider == this.lvl1eshe.collider)
    {
      this.audio.Play();
      PlayerPrefs.SetInt("level1obuch", 1);
      this.loading.gameObject.SetActive(true);
      // The two init flags are set as an opposite pair, which marks level 1 rather than level 2
      // for the scene that loads next.
      init.perviiobyasnen = true;
      init.vtoroyobyasnen = false;
      Application.LoadLevel("level 1 descr");
    }
    if (this.hit1.collider == this.lvl2eshe.collider)
    {
      this.audio.Play();
      PlayerPrefs.SetInt("level2obuch", 1);
      this.loading.gameObject.SetActive(true);
      init.perviiobyasnen = false;
      init.vtoroyobyasnen = true;
      Application.LoadLevel("level 2 descr");
    }
    // The back button returns to the main menu without changing any saved flag.
    if (this.hit1.collider == this.nazad.collider)
    {
      this.audio.Play();
      this.loading.gameObject.SetActive(true);
      Application.LoadLevel("main menu");
    }
    // The flag picks the route. At 0 it is set to 1 and the description scene loads, and at 1 the
    // level loads directly. A flag with any other value matches neither branch, so the click does
    // nothing.
    if (this.hit1.collider == this.level1.collider && PlayerPrefs.GetInt("level1obuch") == 0)
    {
      this.audio.Play();
      PlayerPrefs.SetInt("level1obuch", 1);
      this.loading.gameObject.SetActive(true);
      init.perviiobyasnen = true;
      init.vtoroyobyasnen = false;
      Application.LoadLevel("level 1 descr");
    }
    else if (this.hit1.collider == this.level1.collider && PlayerPrefs.GetInt("level1obuch") == 1)
    {
      this.audio.Play();
      this.loading.gameObject.SetActive(true);
      init.perviiobyasnen = true;
      init.vtoroyobyasnen = false;
      Application.LoadLevel("level 1");
    }
    // This mirrors the level 1 routing, with the level 2 flag and the init pair reversed.
    if (this.hit1.collider == this.level2.collider && PlayerPrefs.GetInt("level2obuch") == 0)
    {
      this.audio.Play();
      PlayerPrefs.SetInt("level2obuch", 1);
      this.loading.gameObject.SetActive(true);
      init.perviiobyasnen = false;
      init.vtoroyobyasnen = true;
      Application.LoadLevel("level 2 descr");
    }
    else if (this.hit1.collider == this.level2.collider && PlayerPrefs.GetInt("level2obuch") == 1)
    {
      this.audio.Play();
      this.loading.gameObject.SetActive(true);
      init.perviiobyasnen = false;
      init.vtoroyobyasnen = true;
      Application.LoadLevel("level 2");
    }
  }
}
