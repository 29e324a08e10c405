/*
 * Hides five instruction panels on start. Once more than two seconds have accumulated, it shows
 * the first panel and starts a coroutine that pushes it upward.
 */
using System.Collections;
using UnityEngine;

public class lvl1descr1 : MonoBehaviour
{
  public GameObject instr1;
  public GameObject instr2;
  public GameObject instr3;
  public GameObject instr4;
  public GameObject instr5;
  private float currtime;
  private bool ins1;
  private bool ins2;
  private bool ins3;
  private bool ins4;
  private bool ins5;

  private void Start()
  {
    this.instr1.gameObject.SetActive(false);
    this.instr2.gameObject.SetActive(false);
    this.instr3.gameObject.SetActive(false);
    this.instr4.gameObject.SetActive(false);
    this.instr5.gameObject.SetActive(false);
  }

  private void Update()
  {
    // currtime sums frame times, and once it passes 2 the early return stops firing, so the steps
    // below run on every later frame.
    this.currtime += Time.deltaTime;
    if (this.currtime <= 2f)
      return;
    this.instr1.gameObject.SetActive(true);
    this.StartCoroutine(this.move(this.instr1, 0.0f, 163f));
  }

  private IEnumerator move(GameObject instr, float xx, float yy)
  {
    // The loop finishes within one frame, before the first yield. It moves the panel one unit per
    // step until its y reaches yy (163), so the panel appears at the target at once instead of
    // sliding. The 0.5 s wait then ends the coroutine.
    while (instr.GetComponent<RectTransform>().transform.position.y < yy)
      instr.GetComponent<RectTransform>().transform.Translate(0.0f, 1f, 0.0f);
    yield return new WaitForSeconds(0.5f);
  }
}
