/*
 * Logs each finished file path and each failure message from AudioRecorderAndroidManager, subscribing to
 * both events once the component starts, until it is destroyed.
 */
using UnityEngine;


public class AudioRecorderEventListener : MonoBehaviour
{
	void Start()
	{
		AudioRecorderAndroidManager.stopRecordingFinishedEvent += audioRecorderDidFinish;
		AudioRecorderAndroidManager.stopRecordingFailedEvent += audioRecorderFailed;
	}
	
	
	void OnDestroy()
	{
		AudioRecorderAndroidManager.stopRecordingFinishedEvent -= audioRecorderDidFinish;
		AudioRecorderAndroidManager.stopRecordingFailedEvent -= audioRecorderFailed;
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
