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
        markZ = 11;
    }

    public virtual void Start()
    {
        fingerObj = GameObject.Find("fingerPlane");
        int alpha = 0;
        Color color = fingerObj.renderer.material.color;
        float num = color.a = (float)alpha;
        Color value = fingerObj.renderer.material.color = color;

        fingerPtcl = GameObject.Find("SparkleFinger");
        markZ = (int)(Camera.main.transform.position.z - fingerObj.transform.position.z);
    }

    public virtual void Update()
    {

        GameObject touchMeCube = GameObject.Find("touchMeCube");

        if (touchMeCube.transform.position.x <= 3.5f && touchMeCube.transform.position.x >= -0.5f)
            touchMeCube.transform.Translate(new Vector3(-4.2f, 0, 0) * Time.deltaTime);

        else
        {
            if (Step < 1)
            {
                float xvalue = 3.5f;
                Vector3 vector = touchMeCube.transform.position;
                float num = vector.x = xvalue;
                Transform cubeTransform = touchMeCube.transform;
                Vector3 value = cubeTransform.position = vector;
                Step += 1;
            }
            else
            {
                int fingerAlpha = 0;
                Color color = GameObject.Find("fingerTexture").renderer.material.color;
                float num2 = color.a = (float)fingerAlpha;
                Color value2 = GameObject.Find("fingerTexture").renderer.material.color = color;
            }
        }

        Vector3 vec = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, (float)(-markZ)));

        if (Input.GetMouseButtonDown(0))
            if (isFocused(fingerObj.transform))
            {
                moveMode = "ACTION";
                int activeZ = -2;
                Vector3 vector2 = fingerPtcl.transform.position;
                float num3 = vector2.z = (float)activeZ;
                Transform ptclTransform = fingerPtcl.transform;
                Vector3 value3 = ptclTransform.position = vector2;
                AudioSource.PlayClipAtPoint(tSound, GameObject.Find("Main Camera222").transform.position);
            }

        if (Input.GetMouseButtonUp(0))
            if (moveMode == "ACTION")
            {
                moveMode = "NORMAL";
                int hiddenZ = 10;
                Vector3 vector3 = fingerPtcl.transform.position;
                float num4 = vector3.z = (float)hiddenZ;
                Transform ptclTransform2 = fingerPtcl.transform;
                Vector3 value4 = ptclTransform2.position = vector3;
            }

        if (moveMode == "ACTION")
            fingerPtcl.transform.position = new Vector3(vec.x, vec.y, fingerPtcl.transform.position.z);

    }

    public virtual bool isFocused(Transform obj)
    {
        RaycastHit hitInfo = default(RaycastHit);
        bool result;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        result = Physics.Raycast(ray, out hitInfo, float.PositiveInfinity)
            ? (hitInfo.transform == obj)
            : false;
        return result;
    }

    public virtual void Main()
    {
    }
}
