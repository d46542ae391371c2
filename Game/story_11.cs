/*
 * Sets the global scene number to 11. Two seconds after the scene starts, it activates the
 * finger11 object that handles the narration.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class story_11 : MonoBehaviour
{
    public GameObject finger11;
    public GameObject audioPlayScript;
    public bool oneShot;

   public virtual IEnumerator Start() {
      story_1.sceneNum = 11;
      yield return new WaitForSeconds(2);
      finger11.gameObject.active = true;
   }

   public virtual void Update() {
      
   }
}
