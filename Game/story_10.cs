/*
 * Drives scene 10. It records the scene number and shows the chosen language's narration once,
 * after about a second. A tap on this object plays the dog animations and a sound. Tapping is
 * gated by the static touch10_mode, which sinAni switches ON. touchMode turns the flag OFF for one
 * second after each tap, so taps within that second are ignored.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class story_10 : MonoBehaviour
{
    public AudioClip cSound;
    public Transform say_10_eng;
    public Transform say_10_jap;
    public Transform say_10_kor;
    public float aTimer;
    public int aStep;
    public GameObject audioPlayScript;
    public bool oneShot = false;
    [System.NonSerialized]
    public static string touch10_mode = "OFF";

   public virtual void Start() {
      aStep = 0;
      story_1.sceneNum = 10;
      audioPlayScript = GameObject.Find("Main Camera222");
   }

   public virtual IEnumerator touchMode() {
      if (touch10_mode == "ON") {
         touch10_mode = "OFF";
         yield return new WaitForSeconds(1);
         touch10_mode = "ON";
      }
   }

   public virtual bool isFocused(Transform obj) {
      RaycastHit hit = new RaycastHit();
      bool focused = false;
      Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
      if (Physics.Raycast(ray, out  hit, Mathf.Infinity)) {
         focused = (hit.transform == obj);
      }
      return focused;
   }

   public virtual void Update() {
      Transform mainCam = GameObject.Find("Main Camera222").transform;
      if (Input.GetMouseButtonDown(0)) {
         if (touch10_mode == "ON") {
            if (isFocused(transform)) {
               GameObject.Find("unitBody").animation.Play("dog10_1");
               GameObject.Find("unitBody2").animation.Play("dog10_1");
               AudioSource.PlayClipAtPoint(cSound, mainCam.position);
               // The coroutine only toggles the flag when it is still ON at the moment it starts.
               StartCoroutine(touchMode());
            }
         }
      }
      // The timer stops at about 3 s; only the 1 s threshold below reads it.
      if (aTimer < 3) {
         aTimer += Time.deltaTime;
      }
      if (aTimer > 1) {
         // aStep moves to 1 after the first pass, so the narration or the REC playback starts only
         // once.
         if (aStep == 0) {
            if (story_1.languageMode == "KOR") {
               say_10_kor.gameObject.active = true;
            }
            if (story_1.languageMode == "ENG") {
               say_10_eng.gameObject.active = true;
            }
            if (story_1.languageMode == "JAP") {
               say_10_jap.gameObject.active = true;
            }
            if (story_1.languageMode == "REC") {
               if (!oneShot) {
                  audioPlayScript.SendMessage("Play", 10);
                  oneShot = true;
               }
            }
            aStep = 1;
         }
      }
   }
}
