/*
 * Tap target for scene 7. In touch mode a click on it plays a sound and sets story_7.pause_scene7
 * to PLAY, so story_7 resumes the narration. It then starts the mage animation and removes itself.
 * Auto mode destroys it at start.
 */
using UnityEngine;

[System.Serializable]
public class fingerClick7 : MonoBehaviour
{
    public AudioClip clickSound;

   public virtual void Start() {
      if (story_1.playMode == "AUTO") {
         Destroy(gameObject);
      }
   }

   public virtual void Update() {
      if (story_1.playMode == "TOUCH") {
         // The hit test runs every frame, but only a button press over this object counts.
         if (isFocused(transform)) {
            if (Input.GetMouseButtonDown(0)) {
               AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -45));
               story_7.pause_scene7 = "PLAY";
               @event();
            }
         }
      }
   }

   public virtual bool isFocused(Transform obj) {
      RaycastHit hit = new RaycastHit();
      bool focused = false;
      Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
      if (Physics.Raycast(ray, out  hit, Mathf.Infinity)) {
         focused = (hit.transform == obj);
      }
      return focused;
   }

   public virtual void @event() {
      GameObject.Find("mageBodyBig").animation.Play("mage7_1");
      Destroy(gameObject);
   }
}
