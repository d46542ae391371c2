/*
 * Scene 9 controller on a fixed timeline. After 1 s it shows the chosen language's narration or
 * requests recording 9. After 18 s it loads scene_10 in auto mode, or plays the right arrow once
 * in touch mode.
 */
using UnityEngine;

[System.Serializable]
public class story_9 : MonoBehaviour
{
    public Transform say_9_eng;
    public Transform say_9_jap;
    public Transform say_9_kor;
    public float aTimer;
    public int aStep;
    public GameObject audioPlayScript;
    public bool oneShot = false;

   public virtual void Start() {
      aStep = 0;
      story_1.sceneNum = 9;
      audioPlayScript = GameObject.Find("Main Camera222");
   }

   public virtual void Update() {
      // Counting stops at 19 s, so aTimer stays past the 18 s mark used below.
      if (aTimer < 19) {
         aTimer += Time.deltaTime;
      }
      if (aTimer > 1) {
         if (aStep == 0) {
            if (story_1.languageMode == "KOR") {
               say_9_kor.gameObject.active = true;
            }
            if (story_1.languageMode == "ENG") {
               say_9_eng.gameObject.active = true;
            }
            if (story_1.languageMode == "JAP") {
               say_9_jap.gameObject.active = true;
            }
            if (story_1.languageMode == "REC") {
               if (!oneShot) {
                  audioPlayScript.SendMessage("Play", 9);
                  oneShot = true;
               }
            }
            aStep = 1;
         }
      }
      if (aTimer > 18) {
         if (story_1.playMode == "AUTO") {
            Application.LoadLevel("scene_10");
         }
         if (story_1.playMode == "TOUCH") {
            // Checking for aStep 1 and then moving to 2 makes the arrow animation start only once.
            if (aStep == 1) {
               GameObject.Find("arrowR").animation.Play("arrowR_ani");
               aStep = 2;
            }
         }
      }
   }
}
