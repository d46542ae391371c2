/*
 * Quits the application when the Escape key is pressed.
 */
using System;
using UnityEngine;

[System.Serializable]
public class realQuitGame : MonoBehaviour
{
    public virtual void  Update ()
    {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            Application.Quit();
        }
    }
}
