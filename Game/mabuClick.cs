/*
 * Declares an empty serializable MonoBehaviour component with no fields or behaviour.
 */
using UnityEngine;

[System.Serializable]
public class mabuClick : MonoBehaviour
{
}
