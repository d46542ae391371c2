using System;
using Boo.Lang.Runtime;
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
            if (toggle) {
                onToggle(toggle);
            } else {
                onToggle(toggle);
            }
        }
    }

    public virtual void  onToggle ( object toggle  )
    {
        if (RuntimeServices.ToBool(toggle)) {
            guiTexture.texture = Down;
        } else {
            guiTexture.texture = Up;
        }
        this.toggle = !this.toggle;
    }
}
