/*
 * Lets the player grab this piece by clicking its collider, then moves target under the cursor at
 * the piece's own depth. Grabbing publishes the piece's answer to answerScript. On release, the
 * piece destroys itself if answerScript has flagged the drop as correct.
 */
using System;
using UnityEngine;

[Serializable]
public class pictureMove_1 : MonoBehaviour {
	public Camera myCam;
	public string moveMode;
	public int markZ;
	public GameObject target;
	public AudioClip cSound;
	public AudioClip c2Sound;
	public string answer;
	public pictureMove_1() {
		moveMode = "NORMAL";
		markZ = 11;
	}
	public virtual void Start() {
		// Example: a camera at z -10 and a piece at z 1 give markZ -11, so -markZ in Update puts
		// the cursor point 11 units in front of the camera.
		markZ = ((int)(Camera.main.transform.position.z - transform.position.z));
	}
	public virtual void Update() {
		var targetPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,-markZ));
		if(story_1.playMode == "TOUCH") {
			if(Input.GetMouseButtonDown(0) && isFocused(transform)) {
				AudioSource.PlayClipAtPoint(cSound, new Vector3(0,1,-45));
				moveMode = "ACTION";
				answerScript.liveAnswer = answer;
			}
			if(Input.GetMouseButtonUp(0) && moveMode == "ACTION") {
				moveMode = "NORMAL";
				AudioSource.PlayClipAtPoint(c2Sound, new Vector3(0,1,-45));
				if(answerScript.destroyUnit == "DESTROY") {
					UnityEngine.Object.Destroy(gameObject);
				}
			}
		}
		// The drag follows the cursor whenever ACTION is set, even outside TOUCH mode.
		if(moveMode == "ACTION") {
			target.transform.position = new Vector3(targetPos.x,targetPos.y,targetPos.z);
		}
	}
	/// <summary>
	/// Returns true only when the first collider hit by a ray from myCam through the cursor belongs
	/// to obj; if nothing is hit, it returns false.
	/// </summary>
	public virtual bool isFocused(Transform obj) {
		var hit = new RaycastHit();
		var reValue = false;
		var ray = myCam.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray, out hit, Mathf.Infinity)) {
			reValue = hit.transform == obj;
		}
		return reValue;
	}
}
