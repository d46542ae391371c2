/*
 * As soon as it starts, loads scene_1 when main.loadingNum is 1, otherwise voice_record.
 */
using System;
using UnityEngine;

[System.Serializable]
public class loading : MonoBehaviour
{
    public virtual void  Start ()
    {
        if (main.loadingNum == 1) {
            Application.LoadLevel("scene_1");
        } else {
            Application.LoadLevel("voice_record");
        }
    }
}
