/*
 * Scene 8 script. One second after start it shows the narration for the language mode, or for REC
 * asks Main Camera222 to play recording 8. In touch mode it waits a language-specific time, then
 * pauses the narration and shows fingerEvent. When fingerClick8 sets pause_scene8 to PLAY, Update
 * resumes the narration. Auto mode plays the prince animation itself and then loads scene_9.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class story_8 : MonoBehaviour
{
    public GameObject fingerEvent;
    [System.NonSerialized]
    public static string pause_scene8;
    public Transform say_8__eng;
    public Transform say_8__jap;
    public Transform say_8__kor;
    public GameObject audioPlayScript;
    public bool oneShot = false;

   public virtual IEnumerator Start() {
      story_1.sceneNum = 8;
      audioPlayScript = GameObject.Find("Main Camera222");
      // The flag is static, so it is cleared here to keep a value from an earlier visit from
      // acting on entry.
      pause_scene8 = null;
      yield return new WaitForSeconds(1);
      if (story_1.languageMode == "KOR") {
         say_8__kor.gameObject.active = true;
      }
      if (story_1.languageMode == "ENG") {
         say_8__eng.gameObject.active = true;
      }
      if (story_1.languageMode == "JAP") {
         say_8__jap.gameObject.active = true;
      }
      if (story_1.languageMode == "REC") {
         if (!oneShot) {
            audioPlayScript.SendMessage("Play", 8);
            oneShot = true;
         }
      }
      // REC has no wait branch, so in that mode the pause follows the playback request at once.
      if (story_1.playMode == "TOUCH") {
         if (story_1.languageMode == "KOR") {
            yield return new WaitForSeconds(4.2f);
         }
         if (story_1.languageMode == "JAP") {
            yield return new WaitForSeconds(5.2f);
         }
         if (story_1.languageMode == "ENG") {
            yield return new WaitForSeconds(3.1f);
         }
         pause_scene8 = "PAUSE";
         fingerEvent.gameObject.active = true;
         // The arrow appears 11 s after the pause whether or not the finger was tapped.
         yield return new WaitForSeconds(11);
         GameObject.Find("arrowR").animation.Play("arrowR_ani");
      }
      if (story_1.playMode == "AUTO") {
         yield return new WaitForSeconds(6);
         GameObject.Find("princeBody").animation.Play("prince8_2");
         yield return new WaitForSeconds(9);
         Application.LoadLevel("scene_9");
      }
   }

   public virtual void Update() {
      // PAUSE is applied every frame to all three narration objects. PLAY resumes only the active
      // language's clip, then nulls the flag so this happens once.
      if (pause_scene8 == "PAUSE") {
         say_8__kor.audio.Pause();
         say_8__jap.audio.Pause();
         say_8__eng.audio.Pause();
      }
      else {
         if (pause_scene8 == "PLAY") {
            if (story_1.languageMode == "KOR") {
               say_8__kor.audio.Play();
            }
            if (story_1.languageMode == "JAP") {
               say_8__jap.audio.Play();
            }
            if (story_1.languageMode == "ENG") {
               say_8__eng.audio.Play();
            }
            pause_scene8 = null;
         }
      }
   }
}
