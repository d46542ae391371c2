/*
 * Plays the scene 11 narration and the prince reaction, either at once in auto mode or when this
 * object is clicked in touch mode, and then removes the object. The language mode picks which
 * subtitle object to activate. REC instead asks Main Camera222 to play recording 11, and oneShot
 * keeps that request to a single call.
 */
using UnityEngine;

[System.Serializable]
public class finger11 : MonoBehaviour
{
    public AudioClip cSound;
    public Transform say_11_eng;
    public Transform say_11_jap;
    public Transform say_11_kor;
    public bool oneShot = false;

    public GameObject audioPlayScript;

   public virtual void Start() {
      if (story_1.playMode == "AUTO") {
         if (story_1.languageMode == "KOR") {
            say_11_kor.gameObject.active = true;
         }
         if (story_1.languageMode == "ENG") {
            say_11_eng.gameObject.active = true;
         }
         if (story_1.languageMode == "JAP") {
            say_11_jap.gameObject.active = true;
         }
         if (story_1.languageMode == "REC") {
            if (!oneShot) {
               audioPlayScript.SendMessage("Play", 11);
               oneShot = true;
            }
         }
         // Destroy is deferred to the end of the frame, so the animation call below still runs.
         Destroy(gameObject);
         GameObject.Find("princeBody").animation.Play("prince11_1");
      }
      audioPlayScript = GameObject.Find("Main Camera222");
   }

   public virtual void Update() {
      Transform mainCam = GameObject.Find("Main Camera222").transform;
      if (story_1.playMode == "TOUCH") {
         if (Input.GetMouseButtonDown(0)) {
            // True only when the nearest collider under the pointer belongs to this object, so
            // anything in front of it blocks the tap.
            if (isFocused(transform)) {
               AudioSource.PlayClipAtPoint(cSound, mainCam.position);
               if (story_1.languageMode == "KOR") {
                  say_11_kor.gameObject.active = true;
               }
               if (story_1.languageMode == "ENG") {
                  say_11_eng.gameObject.active = true;
               }
               if (story_1.languageMode == "JAP") {
                  say_11_jap.gameObject.active = true;
               }
               if (story_1.languageMode == "REC") {
                  if (!oneShot) {
                     audioPlayScript.SendMessage("Play", 11);
                     oneShot = true;
                  }
               }
               Destroy(gameObject);
               GameObject.Find("princeBody").animation.Play("prince11_1");
            }
         }
      }
   }

   /// <summary>
   /// Casts a ray of unlimited range from Camera.main through the pointer. focused stays false when
   /// nothing is hit.
   /// </summary>
   public virtual bool isFocused(Transform obj) {
      RaycastHit hit = new RaycastHit();
      bool focused = false;
      Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
      if (Physics.Raycast(ray, out  hit, Mathf.Infinity)) {
         focused = (hit.transform == obj);
      }
      return focused;
   }
}
