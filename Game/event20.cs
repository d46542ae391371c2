/*
 * aniStart plays the pnt20_1 animation on the object named PnT.
 */
using UnityEngine;

public class event20 : MonoBehaviour {
		
		void aniStart() {
				GameObject.Find("PnT").animation.Play("pnt20_1");
		}
}
