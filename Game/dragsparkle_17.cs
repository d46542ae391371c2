/*
 * Slides touchMeCube left while its x stays within -0.5 to 3.5. It puts the cube back at 3.5 once,
 * and after the second pass it keeps fingerTexture fully transparent. Separately, a press on
 * fingerPlane sets moveMode to ACTION. This brings the SparkleFinger particle forward and makes it
 * follow the pointer until the button is released. Start must run before Update, because it fills
 * fingerObj, fingerPtcl and markZ, which Update reads.
 */
using System;
using UnityEngine;
[Serializable]
public class dragsparkle_17 : MonoBehaviour
{

    public int Step;
    public AudioClip tSound;
    public GameObject fingerObj;
    public GameObject fingerPtcl;
    public Camera myCam;
    public string moveMode;
    public int markZ;

    public dragsparkle_17()
    {
        moveMode = "NORMAL";
        // The default of 11 is replaced in Start by a value measured from the scene.
        markZ = 11;
    }

    public virtual void Start()
    {
        fingerObj = GameObject.Find("fingerPlane");
        // The finger plane is made invisible by setting its alpha to 0, but it stays active, so
        // raycasts can still hit its collider.
        Color color = fingerObj.renderer.material.color;
        color.a = 0;
        fingerObj.renderer.material.color = color;

        fingerPtcl = GameObject.Find("SparkleFinger");
        // The result is truncated to an int. With the camera at z -10 and the plane at z 0 this
        // gives -10. Update passes -markZ (10) as the depth in front of the camera, so pointer
        // positions land at the plane's distance.
        markZ = (int)(Camera.main.transform.position.z - fingerObj.transform.position.z);
    }

    public virtual void Update()
    {

        GameObject touchMeCube = GameObject.Find("touchMeCube");

        // At 4.2 units per second, a pass from 3.5 down past -0.5 takes about 0.95 seconds.
        if (touchMeCube.transform.position.x <= 3.5f && touchMeCube.transform.position.x >= -0.5f)
            touchMeCube.transform.Translate(new Vector3(-4.2f, 0, 0) * Time.deltaTime);

        else
        {
            // Step counts resets. On the first exit the cube goes back to 3.5. After the second
            // exit the cube stays outside the range, so the branch below runs on every later
            // frame.
            if (Step < 1)
            {
                Vector3 cubePosition = touchMeCube.transform.position;
                cubePosition.x = 3.5f;
                touchMeCube.transform.position = cubePosition;
                Step += 1;
            }
            else
            {
                Color color = GameObject.Find("fingerTexture").renderer.material.color;
                color.a = 0;
                GameObject.Find("fingerTexture").renderer.material.color = color;
            }
        }

        Vector3 vec = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, -markZ));

        if (Input.GetMouseButtonDown(0))
            if (isFocused(fingerObj.transform))
            {
                // The ACTION state stays set until the button-up check below clears it.
                moveMode = "ACTION";
                Vector3 ptclPosition = fingerPtcl.transform.position;
                // A z of -2 brings the particle in front; releasing the button sends it back to z
                // 10.
                ptclPosition.z = -2;
                fingerPtcl.transform.position = ptclPosition;
                AudioSource.PlayClipAtPoint(tSound, GameObject.Find("Main Camera222").transform.position);
            }

        if (Input.GetMouseButtonUp(0))
            if (moveMode == "ACTION")
            {
                moveMode = "NORMAL";
                Vector3 ptclPosition = fingerPtcl.transform.position;
                ptclPosition.z = 10;
                fingerPtcl.transform.position = ptclPosition;
            }

        if (moveMode == "ACTION")
            fingerPtcl.transform.position = new Vector3(vec.x, vec.y, fingerPtcl.transform.position.z);

    }

    public virtual bool isFocused(Transform obj)
    {
        RaycastHit hitInfo = default(RaycastHit);
        bool result;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // The result is true only when the first collider along the pointer ray is exactly obj. A
        // miss, or a hit on any other object (a child included), gives false.
        result = Physics.Raycast(ray, out hitInfo, float.PositiveInfinity)
            ? (hitInfo.transform == obj)
            : false;
        return result;
    }
}
