/*
 * Coroutine for scene 10. It starts the prince clip and opens dog tapping after 5 s through
 * story_10.touch10_mode. It then shows the arrow 4 s later in touch mode, or otherwise loads
 * scene_11 after 3 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class sinAni : MonoBehaviour
{

   public virtual IEnumerator aniPlay() {
      GameObject.Find("princeBody").animation.Play("prince10_1");
      yield return new WaitForSeconds(5);
      story_10.touch10_mode = "ON";
      if (story_1.playMode == "TOUCH") {
         yield return new WaitForSeconds(4);
         GameObject.Find("arrowR").animation.Play("arrowR_ani");
      }
      else {
         yield return new WaitForSeconds(3);
         Application.LoadLevel("scene_11");
      }
   }
}
