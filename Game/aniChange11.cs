/*
 * Starts the prince's rotation clip. In touch mode it then pulses the right arrow after 5 s, and
 * in auto mode it loads scene_12 after 7.5 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class aniChange11 : MonoBehaviour
{

   public virtual IEnumerator princeChange() {
      GameObject.Find("prince").animation.Play("rotating_3");
      if (story_1.playMode == "TOUCH") {
         yield return new WaitForSeconds(5);
         GameObject.Find("arrowR").animation.Play("arrowR_ani");
      }
      if (story_1.playMode == "AUTO") {
         yield return new WaitForSeconds(7.5f);
         Application.LoadLevel("scene_12");
      }
   }
}
