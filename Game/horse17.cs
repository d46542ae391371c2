/*
 * A click on this object runs horseMov. horseMov moves the object 100 units along x and plays
 * cSound1. 0.3 seconds later it plays cSound and starts the wheel, wheel_mini, horseCarCube and
 * arrowR animations.
 */
using System;
using UnityEngine;
[Serializable]
public class horse17 : MonoBehaviour
{

    public AudioClip cSound1;
    public AudioClip cSound;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {

        if (Input.GetMouseButtonDown(0))
            if (isFocused(transform))
                StartCoroutine_Auto(horseMov());

    }

    public virtual bool isFocused(Transform obj)
    {
        RaycastHit hitInfo = default(RaycastHit);
        bool result;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // The result is true only when the first collider along the pointer ray is exactly obj;
        // otherwise it is false.
        result = Physics.Raycast(ray, out hitInfo, float.PositiveInfinity)
            ? (hitInfo.transform == obj)
            : false;
        return result;
    }

    public virtual System.Collections.IEnumerator horseMov()
    {
        // The move happens at once, before the first wait, so the object leaves its clicked
        // position in the same frame.
        float newX = transform.position.x + 100;
        Vector3 newPosition = transform.position;
        newPosition.x = newX;
        transform.position = newPosition;
        AudioSource.PlayClipAtPoint(cSound1, GameObject.Find("Main Camera222").transform.position);
        yield return new WaitForSeconds(0.3f);
        AudioSource.PlayClipAtPoint(cSound, GameObject.Find("Main Camera222").transform.position);
        // These are the forward clips; fingerEvent17_1 plays the clips with the _re suffix.
        GameObject.Find("wheel").animation.Play("wheel4_1");
        GameObject.Find("wheel_mini").animation.Play("wheel4_mini");
        GameObject.Find("horseCarCube").animation.Play("horseCar17_2");
        GameObject.Find("arrowR").animation.Play("arrowR_ani");

    }
}
