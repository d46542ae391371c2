/*
 * Stops the wheel and wheel_mini animations, then after one second activates finger2 with all of
 * its children.
 */
using System;
using UnityEngine;
[Serializable]
public class horseCar17Stop : MonoBehaviour
{

    public GameObject finger2;

    public virtual System.Collections.IEnumerator carStop()
    {
        GameObject.Find("wheel").animation.Stop();
        GameObject.Find("wheel_mini").animation.Stop();
        yield return new WaitForSeconds(1);
        finger2.gameObject.SetActiveRecursively(true);
    }
}
