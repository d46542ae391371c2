/*
 * Runs a touch-driven texture-swap effect on one object in scene 6. Once the static changeStart
 * flag is true, Update starts a particle effect and the "sin6_1" animation. firstChange plays a
 * timed texture flipbook, then leaves the object on sUnit1 and sets aStep to 2. In touch mode,
 * clicks on the object either play "sin6_2" or, when sin6Move is "SUPER" and aStep is 2, replay a
 * short flip via secondChange. Without touch mode, firstChange loads scene_7 on its own.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class touch_sin6 : MonoBehaviour
{
	public GameObject particleStart;
	
	public Texture2D unit1;
	
	public Texture2D unit2;
	
	public Texture2D unit3;
	
	public Texture2D unit4;
	
	public Texture2D unit5;
	
	public Texture2D sUnit1;
	
	public Texture2D sUnit2;
	
	public Texture2D sUnit3;
	
	public Texture2D sUnit4;
	
	public Texture2D sUnit5;
	
	public Texture2D sUnit6;
	
	public Texture2D sUnit7;
	
	public Texture2D sUnit8;
	
	public Texture2D sUnit9;
	
	public AudioClip cSound;
	
	[NonSerialized]
	public static bool changeStart;
	
	/// <summary>
	/// Progress marker: 0 waits for changeStart, 1 means the intro has started, and 2 (set only at
	/// the end of firstChange) enables SUPER-mode clicks.
	/// </summary>
	private int aStep;
	
	[NonSerialized]
	public static string sin6Move = "NORMAL";
	
	/// <summary>
	/// Statics keep their values across scene loads, so they are reset here along with aStep.
	/// </summary>
	public virtual void Start()
	{
		aStep = 0;
		sin6Move = "NORMAL";
		changeStart = false;
	}
	
	public virtual void reRotate()
	{
		animation.Play("rotating_3");
	}
	
	public virtual void Update()
	{
		// The aStep check lets this block run only once per Start, even though changeStart stays
		// true.
		if (changeStart && aStep == 0)
		{
			particleStart.gameObject.active = true;
			animation.Play("sin6_1");
			aStep = 1;
		}
		// Looked up every frame before either branch, so an object named "Main Camera222" must
		// exist in the scene or .transform throws.
		Transform cameraObj = GameObject.Find("Main Camera222").transform;
		if (sin6Move == "SUPER")
		{
			if (story_1.playMode == "TOUCH")
			{
				if (aStep == 2)
				{
					if (Input.GetMouseButtonDown(0))
					{
						if (isFocused(transform))
						{
							AudioSource.PlayClipAtPoint(cSound, cameraObj.position);
							// Each qualifying click starts a new coroutine, so rapid clicks run
							// several flips alongside each other.
							StartCoroutine_Auto(secondChange());
							GameObject.Find("sinBody").animation.Play("jh2_jump");
						}
					}
				}
			}
		}
		else if (story_1.playMode == "TOUCH")
		{
			if (Input.GetMouseButtonDown(0))
			{
				if (isFocused(transform))
				{
					AudioSource.PlayClipAtPoint(cSound, cameraObj.position);
					GameObject.Find("sinBody").animation.Play("sin6_2");
				}
			}
		}
	}
	
	public virtual IEnumerator firstChange()
	{
		GameObject.Find("bg_magic").animation.Play("magic6_1");
		renderer.material.mainTexture = unit1;
		// The delays shrink from 0.5s down to 0.01s to speed up the flip. Summed, sUnit1 is
		// reached after about 2.24s and aStep becomes 2 at about 3.24s.
		yield return new WaitForSeconds(0.2f);
		renderer.material.mainTexture = unit2;
		yield return new WaitForSeconds(0.4f);
		renderer.material.mainTexture = unit3;
		yield return new WaitForSeconds(0.5f);
		renderer.material.mainTexture = unit4;
		yield return new WaitForSeconds(0.2f);
		renderer.material.mainTexture = unit5;
		yield return new WaitForSeconds(0.1f);
		renderer.material.mainTexture = sUnit7;
		yield return new WaitForSeconds(0.1f);
		renderer.material.mainTexture = sUnit8;
		yield return new WaitForSeconds(0.1f);
		renderer.material.mainTexture = sUnit9;
		yield return new WaitForSeconds(0.1f);
		renderer.material.mainTexture = sUnit1;
		yield return new WaitForSeconds(0.05f);
		renderer.material.mainTexture = sUnit2;
		yield return new WaitForSeconds(0.05f);
		renderer.material.mainTexture = sUnit3;
		yield return new WaitForSeconds(0.05f);
		renderer.material.mainTexture = sUnit4;
		yield return new WaitForSeconds(0.05f);
		renderer.material.mainTexture = sUnit5;
		yield return new WaitForSeconds(0.05f);
		renderer.material.mainTexture = sUnit7;
		yield return new WaitForSeconds(0.05f);
		renderer.material.mainTexture = sUnit8;
		yield return new WaitForSeconds(0.05f);
		renderer.material.mainTexture = sUnit9;
		yield return new WaitForSeconds(0.03f);
		renderer.material.mainTexture = sUnit1;
		yield return new WaitForSeconds(0.03f);
		renderer.material.mainTexture = sUnit2;
		yield return new WaitForSeconds(0.03f);
		renderer.material.mainTexture = sUnit3;
		yield return new WaitForSeconds(0.02f);
		renderer.material.mainTexture = sUnit4;
		yield return new WaitForSeconds(0.02f);
		renderer.material.mainTexture = sUnit5;
		yield return new WaitForSeconds(0.02f);
		renderer.material.mainTexture = sUnit7;
		yield return new WaitForSeconds(0.02f);
		renderer.material.mainTexture = sUnit8;
		yield return new WaitForSeconds(0.01f);
		renderer.material.mainTexture = sUnit9;
		yield return new WaitForSeconds(0.01f);
		renderer.material.mainTexture = sUnit1;
		yield return new WaitForSeconds(1);
		particleStart.gameObject.active = false;
		aStep = 2;
		if (story_1.playMode != "TOUCH")
		{
			// Without touch mode, scene_7 loads about 7s after aStep reaches 2, which is roughly
			// 10.24s after the coroutine started.
			yield return new WaitForSeconds(7);
			Application.LoadLevel("scene_7");
		}
		else
		{
			yield return new WaitForSeconds(6);
			GameObject.Find("arrowR").animation.Play("arrowR_ani");
		}
	}
	
	public virtual IEnumerator secondChange()
	{
		// Total wait 0.24s (0.04×2 + 0.03×4 + 0.02×2), ending back on sUnit1, the frame
		// firstChange leaves showing.
		yield return new WaitForSeconds(0.04f);
		renderer.material.mainTexture = sUnit2;
		yield return new WaitForSeconds(0.04f);
		renderer.material.mainTexture = sUnit3;
		yield return new WaitForSeconds(0.03f);
		renderer.material.mainTexture = sUnit4;
		yield return new WaitForSeconds(0.03f);
		renderer.material.mainTexture = sUnit5;
		yield return new WaitForSeconds(0.03f);
		renderer.material.mainTexture = sUnit7;
		yield return new WaitForSeconds(0.03f);
		renderer.material.mainTexture = sUnit8;
		yield return new WaitForSeconds(0.02f);
		renderer.material.mainTexture = sUnit9;
		yield return new WaitForSeconds(0.02f);
		renderer.material.mainTexture = sUnit1;
	}
	
	/// <summary>
	/// Casts a ray from Camera.main through the mouse position with unlimited range. Returns true
	/// only when the nearest hit's transform is obj, and false on no hit.
	/// </summary>
	public virtual bool isFocused(Transform obj)
	{
		RaycastHit hit = new RaycastHit();
		bool focused = false;
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray, out hit, float.PositiveInfinity))
		{
			focused = hit.transform == obj;
		}
		return focused;
	}
}
