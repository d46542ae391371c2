/*
 * Makes this object a tap target in touch mode. A click whose screen ray lands on it plays a
 * sound, removes the particle object, activates the linked object and plays the narration matching
 * the language mode.
 */
using UnityEngine;

[System.Serializable]
public class fingerClickEvent : MonoBehaviour {
    public AudioClip clickSound;
    public GameObject destroyParticle;
    public GameObject activeObj;
    public virtual void Start () {
        // In auto mode the object is destroyed at start, so Update never checks for taps.
        if(story_1.playMode == "AUTO"){
            Destroy(this.gameObject);
        }
    }
    public virtual void Update () {
        if(story_1.playMode == "TOUCH"){
            if (isFocused(this.transform) && Input.GetMouseButtonDown(0)) {
                AudioSource.PlayClipAtPoint(clickSound, new Vector3(0,1,-45));
                @event();
               
                // Only KOR, ENG or JAP plays narration, and any other value plays nothing.
                if(story_1.languageMode == "KOR")GameObject.Find("0-k").audio.Play();
                if(story_1.languageMode == "ENG")GameObject.Find("0-e").audio.Play();
                if(story_1.languageMode == "JAP")GameObject.Find("0-j").audio.Play();
            }    
        }
    }
    public virtual bool isFocused (Transform obj) {
        RaycastHit hit;
        bool point = false;
        Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
        if(Physics.Raycast(ray, out hit, Mathf.Infinity)){
            // True only if the nearest collider the ray hits belongs to this transform.
            point = hit.transform == obj;
        }
        return point;
    }
    public virtual void @event () {
        // Either link may be left empty; that step is then skipped.
        if(destroyParticle != null){
            Destroy(destroyParticle);
        }
        if(activeObj != null){
            activeObj.gameObject.SetActiveRecursively(true);
        }
    }
}
