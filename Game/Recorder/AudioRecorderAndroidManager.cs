using System;
using UnityEngine;


public class AudioRecorderAndroidManager : MonoBehaviour
{
#if UNITY_ANDROID
	// AudioRecorder
	public static event Action<string> startRecordingFailedEvent;
	public static event Action<string> stopRecordingFailedEvent;
	public static event Action<string> stopRecordingFinishedEvent;

	void Awake()
	{
		gameObject.name = GetType().ToString();
		DontDestroyOnLoad( this );
	}


	public void startRecordingFailed( string param )
	{
		if( startRecordingFailedEvent != null )
			startRecordingFailedEvent( param );
	}


	public void stopRecordingFailed( string error )
	{
		if( stopRecordingFailedEvent != null )
			stopRecordingFailedEvent( error );
	}


	public void stopRecordingFinished( string file )
	{
		// Append URL protocol so that WWW can load the file
		if( stopRecordingFinishedEvent != null )
			stopRecordingFinishedEvent( "file://" + file );
	}
#endif
}
