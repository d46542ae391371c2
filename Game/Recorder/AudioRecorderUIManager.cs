/*
 * Has no members; it only makes Unity attach an AudioSource to its GameObject.
 */
using UnityEngine;


[RequireComponent( typeof( AudioSource ) )]
public class AudioRecorderUIManager : MonoBehaviour
{
}
