/*
 * Scene 12 controller. After 1 s a timer shows the chosen language's narration once. When a
 * per-language duration has passed, it loads scene_13 in auto mode or plays the right arrow once
 * in touch mode. aStep advances 0, 1, 2 so that each step happens once.
 */
using UnityEngine;

[System.Serializable]
public class story_12 : MonoBehaviour
{
    public Transform say_12_eng;
    public Transform say_12_jap;
    public Transform say_12_kor;
    public float aTimer;
    public float timeset;
    public int aStep;
    public GameObject audioPlayScript;
    public bool oneShot = false;

   public virtual void Start() {
      aStep = 0;
      story_1.sceneNum = 12;
      audioPlayScript = GameObject.Find("Main Camera222");
      // timeset is the wait in seconds before the scene moves on: 14 for KOR and REC, 16 for ENG
      // and 13.8 for JAP.
      if (story_1.languageMode == "KOR" || story_1.languageMode == "REC") {
         timeset = 14;
      }
      else if (story_1.languageMode == "ENG") {
         timeset = 16;
      }
      else if (story_1.languageMode == "JAP") {
         timeset = 13.8f;
      }
   }

   public virtual void Update() {
      // Counting stops one second past timeset, which keeps aTimer above timeset for the checks
      // below.
      if (aTimer < (timeset + 1)) {
         aTimer += Time.deltaTime;
      }
      if (aTimer > 1) {
         if (aStep == 0) {
            if (story_1.languageMode == "KOR") {
               say_12_kor.gameObject.active = true;
            }
            if (story_1.languageMode == "ENG") {
               say_12_eng.gameObject.active = true;
            }
            if (story_1.languageMode == "JAP") {
               say_12_jap.gameObject.active = true;
            }
            if (story_1.languageMode == "REC") {
               if (!oneShot) {
                  audioPlayScript.SendMessage("Play", 12);
                  oneShot = true;
               }
            }
            aStep = 1;
         }
      }
      if (aTimer > timeset) {
         if (story_1.playMode == "AUTO") {
            Application.LoadLevel("scene_13");
         }
         if (story_1.playMode == "TOUCH") {
            // The arrow needs aStep 1, which the narration step has already set because timeset is
            // well past 1 s.
            if (aStep == 1) {
               GameObject.Find("arrowR").animation.Play("arrowR_ani");
               aStep = 2;
            }
         }
      }
   }
}
