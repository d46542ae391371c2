/*
 * Holds a scene5Text texture field, while its Start and Update bodies are empty.
 */
using UnityEngine;

[System.Serializable]
public class text4_5_change : MonoBehaviour {
    public Texture2D scene5Text;
    public virtual void Start () {
    }
    public virtual void Update () {
    }
}
