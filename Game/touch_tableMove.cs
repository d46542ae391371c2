/*
 * Lets the player drag this object with the pointer in touch mode. Pressing on it records the
 * start position and plays a sound, and the object then follows the pointer at a fixed depth.
 * Release plays a second sound and starts drag. If the drag was long enough, drag plays the dog
 * animations and a third sound, once per component.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class touch_tableMove : MonoBehaviour
{
    public  Camera myCam;
    public string moveMode = "NORMAL";
    public AudioClip cSound;
    public AudioClip c2Sound;
    public AudioClip c3Sound;
    public int markZ = 11;
   float DRAG1_X;
   float DRAG2_X;
   float DRAG1_Y;
   float DRAG2_Y;
   int aStep;

   public virtual IEnumerator drag() {
      // Both values are start minus end, in screen pixels. The drag counts if result is beyond 50
      // either way, or if result2 is above 50 (moved down) or below -40 (moved up). Pressing at
      // (300,200) and releasing at (320,260) gives -20 and -60, which triggers.
      float result = (DRAG1_X - DRAG2_X);
      float result2 = (DRAG1_Y - DRAG2_Y);
      if (((result > 50) || (result < -50)) || ((result2 > 50) || (result2 < -40))) {
         if (aStep == 0) {
            yield return new WaitForSeconds(0.2f);
            GameObject.Find("dogBody").animation.Play("dogBody5_1");
            GameObject.Find("dog").animation.Play("father_5_bigbig_move");
            AudioSource.PlayClipAtPoint(c3Sound, new Vector3(0, 1, -45));
            aStep = 1;
         }
      }
   }

   public virtual void Start() {
      // Depth from the camera to this object, truncated to int. Update negates it to get the
      // ScreenToWorldPoint distance.
      markZ = (int)((Camera.main.transform.position.z - transform.position.z));
      aStep = 0;
   }

   public virtual void Update() {
      Vector3 screenpoint = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, -markZ));
      if (story_1.playMode == "TOUCH") {
         if (Input.GetMouseButtonDown(0)) {
            if (isFocused(transform)) {
               AudioSource.PlayClipAtPoint(cSound, new Vector3(0, 1, -45));
               DRAG1_X = Input.mousePosition.x;
               DRAG1_Y = Input.mousePosition.y;
               moveMode = "ACTION";
            }
         }
         if (Input.GetMouseButtonUp(0)) {
            if (moveMode == "ACTION") {
               print(("x:" + Input.mousePosition.x));
               print(("y:" + Input.mousePosition.y));
               moveMode = "NORMAL";
               AudioSource.PlayClipAtPoint(c2Sound, new Vector3(0, 1, -45));
               DRAG2_X = Input.mousePosition.x;
               DRAG2_Y = Input.mousePosition.y;
               StartCoroutine(drag());
            }
         }
      }
      if (moveMode == "ACTION") {
         transform.position = new Vector3(screenpoint.x, screenpoint.y, screenpoint.z);
      }
   }

   public virtual bool isFocused(Transform obj) {
      RaycastHit hit = new RaycastHit();
      bool focused = false;
      // The hit test uses the assigned myCam, while the world-point conversion in Update uses
      // Camera.main.
      Ray ray = myCam.ScreenPointToRay(Input.mousePosition);
      if (Physics.Raycast(ray, out  hit, Mathf.Infinity)) {
         focused = (hit.transform == obj);
      }
      return focused;
   }
}
