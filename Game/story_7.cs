/*
 * Scene 7 script. One second after start it shows the narration for the language mode, or for REC
 * asks Main Camera222 to play recording 7. In touch mode it waits a language-specific time, then
 * pauses the narration and shows fingerEvent. When fingerClick7 sets pause_scene7 to PLAY, Update
 * resumes the narration. Auto mode plays the mage animation itself and then loads scene_7_2.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class story_7 : MonoBehaviour
{
    public GameObject fingerEvent;
    [System.NonSerialized]
    public static string pause_scene7;
    public Transform say_7_eng;
    public Transform say_7_jap;
    public Transform say_7_kor;
    public float aTimer;
    public int aStep;
    public GameObject audioPlayScript;
    public bool oneShot = false;
   public virtual IEnumerator Start() {
      aStep = 0;
      story_1.sceneNum = 7;
      audioPlayScript = GameObject.Find("Main Camera222");
      // The flag is static, so it is cleared here to keep a value from an earlier visit from
      // acting on entry.
      pause_scene7 = null;
      yield return new WaitForSeconds(1);
      if (story_1.languageMode == "KOR") {
         say_7_kor.gameObject.active = true;
      }
      if (story_1.languageMode == "ENG") {
         say_7_eng.gameObject.active = true;
      }
      if (story_1.languageMode == "JAP") {
         say_7_jap.gameObject.active = true;
      }
      if (story_1.languageMode == "REC") {
         if (!oneShot) {
            audioPlayScript.SendMessage("Play", 7);
            oneShot = true;
         }
      }
      // REC has no wait branch, so in that mode the pause follows the playback request at once.
      if (story_1.playMode == "TOUCH") {
         if (story_1.languageMode == "KOR") {
            yield return new WaitForSeconds(5.6f);
         }
         if (story_1.languageMode == "JAP") {
            yield return new WaitForSeconds(4.2f);
         }
         if (story_1.languageMode == "ENG") {
            yield return new WaitForSeconds(3.1f);
         }
         pause_scene7 = "PAUSE";
         fingerEvent.gameObject.active = true;
         // The arrow appears 15 s after the pause whether or not the finger was tapped.
         yield return new WaitForSeconds(15);
         GameObject.Find("arrowR").animation.Play("arrowR_ani");
      }
      if (story_1.playMode == "AUTO") {
         yield return new WaitForSeconds(5);
         GameObject.Find("mageBodyBig").animation.Play("mage7_1");
         yield return new WaitForSeconds(18);
         Application.LoadLevel("scene_7_2");
      }
   }

   public virtual void Update() {
      // PAUSE is applied every frame to all three narration objects. PLAY resumes only the active
      // language's clip, then nulls the flag so this happens once.
      if (pause_scene7 == "PAUSE") {
         say_7_kor.audio.Pause();
         say_7_jap.audio.Pause();
         say_7_eng.audio.Pause();
      }
      else {
         if (pause_scene7 == "PLAY") {
            if (story_1.languageMode == "KOR") {
               say_7_kor.audio.Play();
            }
            if (story_1.languageMode == "JAP") {
               say_7_jap.audio.Play();
            }
            if (story_1.languageMode == "ENG") {
               say_7_eng.audio.Play();
            }
            pause_scene7 = null;
         }
      }
   }
}
