/*
 * Each frame eases this object toward shdowPosition; at 60 fps it closes about a third of the gap.
 */
using UnityEngine;

[System.Serializable]
public class shadow_Lerp : MonoBehaviour
{
    public Transform shdowPosition;

   public virtual void Update() => transform.position = Vector3.Lerp(transform.position, shdowPosition.transform.position, (Time.deltaTime * 20));
}
