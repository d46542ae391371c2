/*
 * Removes its own object 1.5 seconds after it starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class destroyMabuMagic : MonoBehaviour
{
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(1.5f);
		Destroy(gameObject);
	}
}
