/*
 * Makes this object hop when it is tapped in TOUCH play mode. A click whose ray lands on it plays
 * a sound, then the object rises for 0.25 s and falls back for 0.25 s.
 */
using System;
using UnityEngine;

[System.Serializable]
public class jump_touch : MonoBehaviour
{
    public Camera mycam;
    public AudioClip clickSound;
    bool goJump;
    bool stopJump;
    float goTime;
    float stopTime;
    /// <summary>
    /// Screen height from Start; it sets the per-frame step BOX_Y / 480 * 0.17, so 960 pixels gives
    /// 0.34 units per frame.
    /// </summary>
    float BOX_Y;
    
    public jump_touch ()
    {
        BOX_Y = 500f;
    }

    public virtual void  Start ()
    {
        BOX_Y = Screen.height;
    }

    public virtual void  Update ()
    {
        if (story_1.playMode == "TOUCH") {
            if (isFocused(transform)) {
                if (Input.GetMouseButtonDown(0)) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -45));
                    goJump = true;
                }
            }
            if (goJump) {
                goTime += Time.deltaTime;
                // The offset is applied per frame, not per second, so the height reached depends
                // on how many frames fit in 0.25 s.
                if (goTime < 0.25f) {
                    transform.position = transform.position + new Vector3(0, BOX_Y / 480 * 0.17f, 0);
                } else {
                    goJump = false;
                    goTime = 0;
                    stopJump = true;
                }
            }
            // Falling starts in the same frame that rising ends, with its own timer and the same
            // step.
            if (stopJump) {
                stopTime += Time.deltaTime;
                if (stopTime < 0.25f) {
                    transform.position = transform.position - new Vector3(0, BOX_Y / 480 * 0.17f, 0);
                } else {
                    stopJump = false;
                    stopTime = 0;
                }
            }
        }
    }

    /// <summary>
    /// Casts a ray from mycam through the mouse position and returns true only if the first
    /// collider hit belongs to obj; no hit gives false.
    /// </summary>
    public virtual bool isFocused ( UnityEngine.Transform obj  )
    {
        RaycastHit hit = new RaycastHit();
        bool bGetHit = false;
        Ray ray = mycam.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out hit, Mathf.Infinity)) {
            bGetHit = hit.transform == obj;
        }
        return bGetHit;
    }
}
