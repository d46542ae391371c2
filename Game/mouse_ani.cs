/*
 * When mouseAni is invoked, plays the clip named in aniString1 on target1 and the clip named in
 * aniString2 on target2.
 */
using UnityEngine;

[System.Serializable]
public class mouse_ani : MonoBehaviour
{
    public GameObject target1;
    public GameObject target2;
    public string aniString1;
    public string aniString2;

   public virtual void mouseAni() {
      target1.animation.Play(aniString1);
      target2.animation.Play(aniString2);
   }
}
