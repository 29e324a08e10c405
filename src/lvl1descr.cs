/*
 * Sets the screen to 800x600 fullscreen when its scene starts, with no per-frame work.
 */
using UnityEngine;

public class lvl1descr : MonoBehaviour
{
  private void Start()
  {
    Screen.SetResolution(800, 600, true);
  }

  private void Update()
  {
  }
}
