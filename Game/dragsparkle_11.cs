/*
 * Drives a touch-mode hint. A cube sweeps left and is reset once, after which the finger texture
 * is hidden. Pressing on the invisible finger plane lets a sparkle particle follow the pointer
 * until the button is released. In auto mode the component destroys itself. Start caches the
 * plane, the particle and the depth that Update relies on.
 */
using UnityEngine;

[System.Serializable]
public class dragsparkle_11 : MonoBehaviour
{
    public int Step;
    public GameObject fingerObj;
    public GameObject fingerPtcl;
    public  Camera myCam;
    public string moveMode = "NORMAL";
    public int markZ = 11;

   public virtual void Start() {
      if (story_1.playMode == "AUTO") {
         // Destroy takes effect at the end of the frame, so the rest of Start still runs.
         Destroy(gameObject);
      }
      fingerObj = GameObject.Find("fingerPlane");
      Color targetColor = fingerObj.renderer.material.color;
      targetColor.a = 0;
      fingerObj.renderer.material.color = targetColor;
      fingerPtcl = GameObject.Find("SparkleFinger");
      // Camera-to-plane depth, truncated to int. Update negates it to get the ScreenToWorldPoint
      // distance: camera z -10 and plane z 1 give -11, so points land 11 units ahead.
      markZ = (int)((Camera.main.transform.position.z - fingerObj.transform.position.z));
   }

    public virtual void Update()
    {
        GameObject touchObj = GameObject.Find("touchMeCube");
        // While x is inside [-2.5, 1.6] the cube moves left at 3 units per second, so a 4.1-unit
        // sweep takes about 1.4 s.
        if ((touchObj.transform.position.x <= 1.6f) && (touchObj.transform.position.x >= -2.5f))
        {
            touchObj.transform.Translate(new Vector3(-3, 0, 0) * Time.deltaTime);
        }
        else if (Step < 1)
        {
            // On the first exit from the range the cube snaps back to 1.6 for one more sweep.
            // Later exits fall through to the branch that hides the finger texture every frame.
            float a;
            Vector3 vect;
            vect = touchObj.transform.position;
            a = 1.6f;
            vect.x = a;
            touchObj.transform.position = vect;
            Step++;
        }
        else
        {
            Color targetColor2 = GameObject.Find("fingerTexture").renderer.material.color;
            targetColor2.a = 0;
            GameObject.Find("fingerTexture").renderer.material.color = targetColor2;

        }
      Vector3 screenpoint = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, -markZ));
      if (Input.GetMouseButtonDown(0)) {
         if (isFocused(fingerObj.transform)) {
            moveMode = "ACTION";
            Vector3 vect;
            vect = fingerPtcl.transform.position;
            // Pulling the particle to z -2 brings it forward while dragging. Release sends it back
            // to z 10.
            vect.z = -2;
            fingerPtcl.transform.position =vect;
         }
      }

      if (Input.GetMouseButtonUp(0)) {
         if (moveMode == "ACTION") {
            moveMode = "NORMAL";
            Vector3 vect2;
            vect2 = fingerPtcl.transform.position;
            vect2.z = 10;
            fingerPtcl.transform.position = vect2;
         }
      }
      if (moveMode == "ACTION") {
         fingerPtcl.transform.position = new Vector3(screenpoint.x, screenpoint.y, -2);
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
}
