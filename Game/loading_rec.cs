/*
 * Loads voice_record on the first frame this object updates.
 */
using System;
using UnityEngine;

[System.Serializable]
public class loading_rec : MonoBehaviour
{
    public virtual void  Update ()
    {
        Application.LoadLevel("voice_record");
    }
}
