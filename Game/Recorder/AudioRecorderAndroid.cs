using UnityEngine;
using System;
using System.Collections;


public class AudioRecorderAndroid
{
#if UNITY_ANDROID
	private static AndroidJavaObject _plugin;

	static AudioRecorderAndroid()
	{
		if( Application.platform != RuntimePlatform.Android )
			return;
		
		// find the plugin instance
		using( var pluginClass = new AndroidJavaClass( "com.prime31.AudioRecorderPlugin" ) )
			_plugin = pluginClass.CallStatic<AndroidJavaObject>( "instance" );
	}


	public static void startRecording( string filename )
	{
		if( Application.platform != RuntimePlatform.Android )
			return;

		_plugin.Call( "startRecording", filename );
	}


	public static void stopRecording()
	{
		if( Application.platform != RuntimePlatform.Android )
			return;

		_plugin.Call( "stopRecording" );
	}


	public static void pause()
	{
		if( Application.platform != RuntimePlatform.Android )
			return;

		_plugin.Call( "pause" );
	}


	public static void unPause()
	{
		if( Application.platform != RuntimePlatform.Android )
			return;

		_plugin.Call( "unPause" );
	}


	public static int getMaxAmplitude()
	{
		if( Application.platform != RuntimePlatform.Android )
			return 0;

		return _plugin.Call<int>( "getMaxAmplitude" );
	}


	public static IEnumerator loadAudioFileAtPath( string file, Action<string> onFailure, Action<AudioClip> onSuccess )
	{
		var www = new WWW( file );
		yield return www;
		
		if( www.error != null )
			if( onFailure != null )
				onFailure( www.error );
		
		if( www.audioClip )
			if( onSuccess != null )
				onSuccess( www.GetAudioClip( false ) );
		
		www.Dispose();
	}

#endif
}
