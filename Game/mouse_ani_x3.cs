/*
 * When mouseAni is invoked, plays three configured clips at once, pairing each target with the
 * animation name of the same number.
 */
using UnityEngine;

[System.Serializable]
public class mouse_ani_x3 : MonoBehaviour
{
    public GameObject target1;
    public GameObject target2;
    public GameObject target3;
    public string aniString1;
    public string aniString2;
    public string aniString3;

   public virtual void mouseAni() {
      target1.animation.Play(aniString1);
      target2.animation.Play(aniString2);
      target3.animation.Play(aniString3);
   }
}
