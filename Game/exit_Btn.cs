/*
 * When btn_exit is clicked, destroys the object named BGM, plays the click sound at a fixed point
 * and loads main_menu.
 */
using System;
using UnityEngine;

[System.Serializable]
public class exit_Btn : MonoBehaviour
{
    public GUITexture btn_exit;
    public AudioClip clickSound;
    
    public virtual void  Update ()
    {
        if ((btn_exit.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
            Destroy(GameObject.Find("BGM"));
            AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -45));
            Application.LoadLevel("main_menu");
        }
    }
}
