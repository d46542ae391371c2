/*
 * Swaps this object's GUI texture on every click on it, alternating Down then Up, since toggle
 * starts true.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ToggleButton : MonoBehaviour
{
    public Texture Up;
    public Texture Down;
    public bool toggle;
    
    public ToggleButton ()
    {
        toggle = true;
    }

    public virtual void  Update ()
    {
        if ((Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))) {
            onToggle(toggle);
        }
    }

    public virtual void  onToggle ( bool toggle  )
    {
        // The argument is toggle before the flip: true shows Down, then the field turns false.
        if (toggle) {
            guiTexture.texture = Down;
        } else {
            guiTexture.texture = Up;
        }
        this.toggle = !this.toggle;
    }
}
