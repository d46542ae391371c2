/*
 * Update starts a new 1.5 s timer on every frame, so the object goes inactive 1.5 s after its
 * first frame.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class magicTimer : MonoBehaviour
{
	public IEnumerator timer()
	{
		yield return new WaitForSeconds(1.5f );
		gameObject.transform.active = false;
	}
	public void Update()
	{
		StartCoroutine(timer() );
	}

}
