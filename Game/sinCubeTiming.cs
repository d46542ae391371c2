/*
 * Activates finger and all its children only when story_1.playMode is TOUCH.
 */
using System;
using UnityEngine;
[Serializable]
public class sinCubeTiming : MonoBehaviour
{

    public GameObject finger;

    public virtual void fingerOn()
    {
        if (story_1.playMode == "TOUCH")
            finger.gameObject.SetActiveRecursively(true);
    }
}
