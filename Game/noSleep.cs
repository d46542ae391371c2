/*
 * Keeps the device screen from dimming by clearing iPhoneSettings.screenCanDarken every frame.
 */
using UnityEngine;

[System.Serializable]
public class noSleep : MonoBehaviour {

	public void Update () {
	iPhoneSettings.screenCanDarken = false;
	}
}
