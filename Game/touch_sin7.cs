/*
 * In touch mode, clicking this object plays cSound at the camera's position. It then runs a short
 * flipbook on the object's material, swapping sUnit textures over about 0.24 s before returning to
 * sUnit1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class touch_sin7 : MonoBehaviour
{
     public Texture2D sUnit1;
     public Texture2D sUnit2;
     public Texture2D sUnit3;
     public Texture2D sUnit4;
     public Texture2D sUnit5;
     public Texture2D sUnit6;
     public Texture2D sUnit7;
     public Texture2D sUnit8;
     public Texture2D sUnit9;
    public AudioClip cSound;

   public virtual void Start() {
      
   }

   public virtual void Update() {
      Transform mainCam = GameObject.Find("Main Camera222").transform;
      if (story_1.playMode == "TOUCH") {
         if (Input.GetMouseButtonDown(0)) {
            if (isFocused(transform)) {
               AudioSource.PlayClipAtPoint(cSound, mainCam.position);
               // Each click starts its own coroutine, so a click during a running sequence runs a
               // second one alongside it.
               StartCoroutine(secondChange());
            }
         }
      }
   }

   /// <summary>
   /// The frames go sUnit2, 3, 4, 5, 7, 8, 9 and back to 1. The waits 0.04, 0.04, four of 0.03 and
   /// two of 0.02 add up to 0.24 s.
   /// </summary>
   public virtual IEnumerator secondChange() {
      yield return new WaitForSeconds(0.04f);
      renderer.material.mainTexture = sUnit2;
      yield return new WaitForSeconds(0.04f);
      renderer.material.mainTexture = sUnit3;
      yield return new WaitForSeconds(0.03f);
      renderer.material.mainTexture = sUnit4;
      yield return new WaitForSeconds(0.03f);
      renderer.material.mainTexture = sUnit5;
      yield return new WaitForSeconds(0.03f);
      renderer.material.mainTexture = sUnit7;
      yield return new WaitForSeconds(0.03f);
      renderer.material.mainTexture = sUnit8;
      yield return new WaitForSeconds(0.02f);
      renderer.material.mainTexture = sUnit9;
      yield return new WaitForSeconds(0.02f);
      renderer.material.mainTexture = sUnit1;
   }

   /// <summary>
   /// Casts a ray from Camera.main through the pointer; only a nearest hit on obj counts.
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
