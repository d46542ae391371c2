/*
 * In touch mode, clicking this object plays a sound at the position of the object named Main
 * Camera222. It also starts the mageBody animation and shows the magic particle object.
 */
using UnityEngine;

[System.Serializable]
public class mage3_1 : MonoBehaviour {
    public AudioClip cSound;
    public GameObject partMagic;
    public virtual void Start () {
    }
    public virtual void Update () {
        Transform ccc;
        ccc = GameObject.Find("Main Camera222").transform;
        if(story_1.playMode == "TOUCH"){
        // The press check comes first, so the raycast runs only on frames with a new press.
        if (Input.GetMouseButtonDown(0) && isFocused(this.transform)) {
            AudioSource.PlayClipAtPoint(cSound, ccc.position);
            GameObject.Find("mageBody").animation.Play("sin1_1");
            partMagic.gameObject.active = true;
        }
        
        }
        
    }
    public virtual bool isFocused (Transform obj) {
        RaycastHit hit;
        bool point = false;
        Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
        if(Physics.Raycast(ray, out hit, Mathf.Infinity)){
            // Hits on child colliders do not count.
            point = hit.transform == obj;
        }
        return point;
    }
}
