/*
 * In TOUCH play mode, a left press while the mouse ray from mycam hits this object plays
 * clickSound at audioTarget and starts the animation named aniName on target.
 */
using UnityEngine;

public class eventClick_20 : MonoBehaviour {
		
		public Camera mycam;
		public AudioClip clickSound;
		public Transform audioTarget;
		public GameObject target;
		public string aniName;
		
		
		// Update is called once per frame
		void Update () {
				if (story_1.playMode == "TOUCH") {
						if (isFocused(transform)) {
								if (Input.GetMouseButtonDown(0)) {
										AudioSource.PlayClipAtPoint(clickSound, audioTarget.position);
										target.animation.Play(aniName);
								}
						}  
				}
				
		}
		
		/// <summary>
		/// Returns true only when the transform of the nearest raycast hit is obj; a miss returns
		/// false.
		/// </summary>
		bool isFocused(Transform obj)
		{
				RaycastHit _rPoint = new RaycastHit();
				var touched = false;
				Ray _mousePos = mycam.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (_mousePos, out _rPoint)) {
						if (_rPoint.transform == obj) {
								touched = true;
						} else {
								touched = false;
						}
				} 
				return touched;
		}
}
