using UnityEngine;


public class AudioRecorderAndroidEventListener : MonoBehaviour
{
#if UNITY_ANDROID
	void OnEnable()
	{
		// Listen to all events for illustration purposes
		AudioRecorderAndroidManager.startRecordingFailedEvent += startRecordingFailedEvent;
		AudioRecorderAndroidManager.stopRecordingFailedEvent += stopRecordingFailedEvent;
		AudioRecorderAndroidManager.stopRecordingFinishedEvent += stopRecordingFinishedEvent;
	}


	void OnDisable()
	{
		// Remove all event handlers
		AudioRecorderAndroidManager.startRecordingFailedEvent -= startRecordingFailedEvent;
		AudioRecorderAndroidManager.stopRecordingFailedEvent -= stopRecordingFailedEvent;
		AudioRecorderAndroidManager.stopRecordingFinishedEvent -= stopRecordingFinishedEvent;
	}


	void startRecordingFailedEvent( string param )
	{
		Debug.Log( "startRecordingFailedEvent: " + param );
	}


	void stopRecordingFailedEvent( string param )
	{
		Debug.Log( "stopRecordingFailedEvent: " + param );
	}

	void stopRecordingFinishedEvent( string param )
	{
		Debug.Log( "stopRecordingFinishedEvent: " + param );
		
	}
#endif
}
