/*
 * Sets the shared sayLanguage code when one of three language buttons is clicked. A button counts
 * only while it is active and under the mouse on the frame the left button goes down.
 */
using System;
using UnityEngine;

[System.Serializable]
public class languageChange : MonoBehaviour
{
    public GUITexture eng;
    public GUITexture jap;
    public GUITexture kor;
    
    [NonSerialized]
    public static string sayLanguage = string.Empty;
    
    public virtual void  Update ()
    {
        // Checks run in the order ENG, JAP, KOR, so if several buttons overlap, the last one hit
        // wins.
        if ((eng.gameObject.active && eng.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
            sayLanguage = "ENG";
            print("ENG");
        }
        if ((jap.gameObject.active && jap.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
            sayLanguage = "JAP";
            print("JAP");
        }
        if ((kor.gameObject.active && kor.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
            sayLanguage = "KOR";
            print("KOR");
        }
    }
}
