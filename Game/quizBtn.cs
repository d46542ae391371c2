/*
 * Opens and closes a pop-out of three quiz buttons from quitBtn and loads the chosen quiz scene.
 * step holds the state: 0 is closed, 1 is just opened and waiting, and 2 is open and clickable.
 */
using System;
using UnityEngine;

[System.Serializable]
public class quizBtn : MonoBehaviour
{
    public Transform dragBtn;
    public Transform blankBtn;
    public Transform wordBtn;
    public int step;
    public GUITexture quitBtn;
    public AudioClip cSound;
    public GUITexture btnDrag;
    public GUITexture btnBlank;
    public GUITexture btnWord;
    public float aTimer;
    
    public virtual void  Start ()
    {
        // Start overrides any step value set in the inspector, so the pop-out always begins
        // closed.
        step = 0;
    }

    public virtual void  Update ()
    {
        // A click on quitBtn opens the buttons when closed and closes them when fully open; during
        // step 1 it is ignored.
        if ((quitBtn.HitTest(Input.mousePosition))) {
            if (Input.GetMouseButtonDown(0) && step == 0) {
                btnActive(true);
                AudioSource.PlayClipAtPoint(cSound, new Vector3(0, 1.14f, -23.2f));
                step = 1;
            } else {
                if (Input.GetMouseButtonDown(0) && step == 2) {
                    btnActive(false);
                    AudioSource.PlayClipAtPoint(cSound, new Vector3(0, 1.14f, -23.2f));
                    step = 0;
                }
            }
        }
        // Clicks are blocked for just over 0.3 s after opening, about 18 frames at 60 fps. aTimer
        // then resets for the next opening.
        if (step == 1) {
            aTimer += Time.deltaTime;
            if (aTimer > 0.3f) {
                step = 2;
                aTimer = 0;
            }
        }
        // Each quiz button acts only at step 2, so the pop-out must be fully open.
        if ((btnDrag.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0) && step == 2)) {
            AudioSource.PlayClipAtPoint(cSound, new Vector3(0, 1.14f, -23.2f));
            Application.LoadLevel("dragQuiz");
        }
        if ((btnBlank.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0) && step == 2)) {
            AudioSource.PlayClipAtPoint(cSound, new Vector3(0, 1.14f, -23.2f));
            Application.LoadLevel("blank_1");
        }
        if ((btnWord.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0) && step == 2)) {
            AudioSource.PlayClipAtPoint(cSound, new Vector3(0, 1.14f, -23.2f));
            Application.LoadLevel("word_1");
        }
    }

    /// <summary>
    /// Shows or hides the three pop-out objects together.
    /// </summary>
    public virtual void  btnActive ( bool active  )
    {
        dragBtn.gameObject.active = active;
        blankBtn.gameObject.active = active;
        wordBtn.gameObject.active = active;
    }
}
