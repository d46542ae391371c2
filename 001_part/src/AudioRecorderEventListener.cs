/*
 * Logs each finished file path and each failure message from AudioRecorderManager, subscribing to
 * both events once the component starts.
 */
using UnityEngine;


public class AudioRecorderEventListener : MonoBehaviour
{
	void Start()
	{
		AudioRecorderManager.audioRecorderDidFinish += audioRecorderDidFinish;
		AudioRecorderManager.audioRecorderFailed += audioRecorderFailed;
	}
	
	
	public void audioRecorderDidFinish( string filePath )
	{
		Debug.Log( "audioRecorderDidFinish event: " + filePath );
	}
	
	
	public void audioRecorderFailed( string error )
	{
		Debug.Log( "audioRecorderFailed event: " + error );
	}
}
