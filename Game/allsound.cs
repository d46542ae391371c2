/*
 * Keeps this object across scene loads and mutes or unmutes its audio each frame from main.bgm;
 * other values leave it unchanged.
 */
using System;
using UnityEngine;

[System.Serializable]
public class allsound : MonoBehaviour
{
    [NonSerialized]
    public static bool gIsPlaying;
    
    public virtual void  Awake ()
    {
        DontDestroyOnLoad(this);
    }

    public virtual void  Update ()
    {
        if (main.bgm == 0) {
            audio.mute = true;
        }
        if (main.bgm == 1) {
            audio.mute = false;
        }
    }
}
