/*
 * When a click hits this object, it plays cSound1, starts delayAni and moves the object 100 units
 * along x. delayAni destroys sinWorld after 0.4 s and activates sin2 with its children 0.2 s
 * later. After another 1.3 s it plays the reversed wheel clips, horseCarCube's horseCar17_1 and
 * cSound.
 */
using System;
using UnityEngine;
[Serializable]
public class fingerEvent17_1 : MonoBehaviour
{

    public AudioClip cSound1;
    public AudioClip cSound;
    public GameObject sin2;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {

        if (Input.GetMouseButtonDown(0))
            if (isFocused(transform))
            {
                AudioSource.PlayClipAtPoint(cSound1, GameObject.Find("Main Camera222").transform.position);
                // The coroutine is started before the move and keeps running on this component.
                // Its steps happen 0.4, 0.6 and 1.9 seconds after the click.
                StartCoroutine_Auto(delayAni());
                float newX = transform.position.x + 100;
                Vector3 newPosition = transform.position;
                newPosition.x = newX;
                // The 100-unit shift on x takes the collider away from the spot under the pointer
                // where it was clicked.
                transform.position = newPosition;
            }
            
    }

    public virtual System.Collections.IEnumerator delayAni()
    {
        yield return new WaitForSeconds(0.4f);
        Destroy(GameObject.Find("sinWorld"));
        yield return new WaitForSeconds(0.2f);
        // SetActiveRecursively turns on sin2 and every child beneath it.
        sin2.gameObject.SetActiveRecursively(true);
        yield return new WaitForSeconds(1.3f);
        GameObject.Find("wheel").animation.Play("wheel4_1_re");
        GameObject.Find("wheel_mini").animation.Play("wheel4_mini_re");
        GameObject.Find("horseCarCube").animation.Play("horseCar17_1");
        AudioSource.PlayClipAtPoint(cSound, GameObject.Find("Main Camera222").transform.position);

    }

    public virtual bool isFocused(Transform obj)
    {
        RaycastHit hitInfo = default(RaycastHit);
        bool result;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // A press counts only when the ray's first hit is obj itself.
        result = Physics.Raycast(ray, out hitInfo, float.PositiveInfinity)
            ? (hitInfo.transform == obj)
            : false;
        return result;
    }
}
