/*
 * Plays the mouseMan4_1 clip on the object named mBody when aniCombo is called.
 */
using UnityEngine;

[System.Serializable]
public class mouseAniCombo : MonoBehaviour {
    public virtual void aniCombo () {
        GameObject.Find("mBody").animation.Play("mouseMan4_1");
    }
}
