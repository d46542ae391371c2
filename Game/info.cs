/*
 * Any left click anywhere destroys the BGM object and loads main_menu.
 */
using System;
using UnityEngine;

[System.Serializable]
public class info : MonoBehaviour
{
    public virtual void  Update ()
    {
        if (Input.GetMouseButtonDown(0)) {
            Destroy(GameObject.Find("BGM"));
            Application.LoadLevel("main_menu");
        }
    }
}
