using UnityEngine;
using System;

[RequireComponent( typeof( AudioSource ) )]
public class RecordAudio : MonoBehaviour
{
	/// <summary>
	/// Names passed to the recorder for voice numbers 1 to 19; Play loads the same names as file
	/// URLs under a fixed directory.
	/// </summary>
	private const string filename1 = "Cin_AudioFile1.wav";
	private const string filename2 = "Cin_AudioFile2.wav";
	private const string filename3 = "Cin_AudioFile3.wav";
	private const string filename4 = "Cin_AudioFile4.wav";
	private const string filename5 = "Cin_AudioFile5.wav";
	private const string filename6 = "Cin_AudioFile6.wav";
	private const string filename7 = "Cin_AudioFile7.wav";
	private const string filename8 = "Cin_AudioFile8.wav";
	private const string filename9 = "Cin_AudioFile9.wav";
	private const string filename10 = "Cin_AudioFile10.wav";
	private const string filename11 = "Cin_AudioFile11.wav";
	private const string filename12 = "Cin_AudioFile12.wav";
	private const string filename13 = "Cin_AudioFile13.wav";
	private const string filename14 = "Cin_AudioFile14.wav";
	private const string filename15 = "Cin_AudioFile15.wav";
	private const string filename16 = "Cin_AudioFile16.wav";
	private const string filename17 = "Cin_AudioFile17.wav";
	private const string filename18 = "Cin_AudioFile18.wav";
	private const string filename19 = "Cin_AudioFile19.wav";

	public Texture2D progressBarGood;
	public Texture2D progressBarFull;
	public Texture2D progressBarEmpty;
	public GUITexture waitImg;
	public GUITexture recordImg;
	public GameObject audioPlayScript;
	
	
	/// <summary>
	/// Start overwrites these with the screen size, and OnGUI scales every rectangle from a 320 by
	/// 480 layout.
	/// </summary>
	float BOX_X = 500;
	float	BOX_Y = 500;

	int voiceNum;

	/// <summary>
	/// progress is elapsed recording seconds; progressTime is the target bar height at ten layout
	/// units per second, so the target length is progressTime/10 seconds.
	/// </summary>
	float waitTime = 0.0f;
	float progress = 0.0f;
	float progressTime = 0.0f;
	bool progressOF = true;

	
	bool recordWait = false;
	bool recordStart = false;
	bool recordError = false;
	
	void Start()
	{
		// An object named script must exist, since Update and RecStart send it messages without a
		// null check.
		audioPlayScript = GameObject.Find("script");	
		BOX_X = Screen.width;
		BOX_Y = Screen.height;
		
		if( audio == null )
			gameObject.AddComponent<AudioSource>();



	}

	void Update () {
		if(recordWait){
			// After 0.2 seconds have built up, recording starts and the delay resets, so it runs
			// once per Rec.
			if(waitTime < 0.2){
				waitTime += Time.deltaTime;
			}
			else{
				RecStart();
				waitTime = 0;
				recordWait = false;
			}
		}
		
		
		if(recordStart){
			// Progress stops at 29.2 seconds; from then on timeOver is sent every frame until Stop
			// clears recordStart.
			if(progress < 29.2f){
				if(progress > 1){
					recordImg.active = false;	
				}
				progress += Time.deltaTime;
			}
			else
				        audioPlayScript.SendMessage("timeOver");	
		}
	}
	
	void OnGUI() {

		if(progressOF){
			// The empty bar spans x 255 to 275 and y 95 to 395 of the 320 by 480 layout.
			GUI.DrawTexture(new Rect(BOX_X/320*255, BOX_Y/480*95,BOX_X/320*20,BOX_Y/480*300),progressBarEmpty);
			
			if(recordStart){
				// Both fills start at y 393 and grow upward through a negative height. The marker
				// is progressTime units tall and the fill is progress*10, so they meet when
				// elapsed seconds equal the target, for example 18 seconds for voice 1.
				GUI.DrawTexture(new Rect(BOX_X/320*257, BOX_Y/480*393 ,BOX_X/320*16,-(BOX_Y/480*progressTime)),progressBarGood);
				GUI.DrawTexture(new Rect(BOX_X/320*259, BOX_Y/480*393 ,BOX_X/320*12,-(BOX_Y/480*progress*10)),progressBarFull);
			}
		}
	}
	
	
	
	
	
	
	/// <summary>
	/// Shows the wait image and arms the delay; the recording itself starts in RecStart, called
	/// from Update.
	/// </summary>
	void Rec(int num){
		waitImg.active = true;
		voiceNum = num;
		recordWait = true;


	}
	
	/// <summary>
	/// A voiceNum outside 1 to 19 starts no recording, but the timer still starts and the previous
	/// progressTime stays.
	/// </summary>
	void RecStart(){
		if(voiceNum == 1){
			AudioRecorderAndroid.startRecording(filename1);
			progressTime = 180.0f;
		}
		if(voiceNum == 2){
			AudioRecorderAndroid.startRecording(filename2);
			progressTime = 200.0f;
		}
		if(voiceNum == 3){
			AudioRecorderAndroid.startRecording(filename3);
			progressTime = 195.0f;
		}
		if(voiceNum == 4){
			AudioRecorderAndroid.startRecording(filename4);
			progressTime = 110.0f;
		}
		
		
		if(voiceNum == 5){
			AudioRecorderAndroid.startRecording(filename5);
			progressTime = 160.0f;
		}
		if(voiceNum == 6){
			AudioRecorderAndroid.startRecording(filename6);
			progressTime = 101.0f;
		}
		if(voiceNum == 7){
			AudioRecorderAndroid.startRecording(filename7);
			progressTime = 190.0f;
		}
		if(voiceNum == 8){
			AudioRecorderAndroid.startRecording(filename8);
			progressTime = 145.0f;
		}


		
		if(voiceNum == 9){
			AudioRecorderAndroid.startRecording(filename9);
			progressTime = 155.0f;
		}
		if(voiceNum == 10){
			AudioRecorderAndroid.startRecording(filename10);
			progressTime = 115.0f;
		}
		if(voiceNum == 11){
			AudioRecorderAndroid.startRecording(filename11);
			progressTime = 123.0f;
		}
		if(voiceNum == 12){
			AudioRecorderAndroid.startRecording(filename12);
			progressTime = 140.0f;
		}
		
	
		if(voiceNum == 13){
			AudioRecorderAndroid.startRecording(filename13);
			progressTime = 85.0f;
		}
		if(voiceNum == 14){
			AudioRecorderAndroid.startRecording(filename14);
			progressTime = 122.0f;
		}
		if(voiceNum == 15){
			AudioRecorderAndroid.startRecording(filename15);
			progressTime = 180.0f;
		}
		if(voiceNum == 16){
			AudioRecorderAndroid.startRecording(filename16);
			progressTime = 235.0f;
		}


		if(voiceNum == 17){
			AudioRecorderAndroid.startRecording(filename17);
			progressTime = 69.0f;
		}
		if(voiceNum == 18){
			AudioRecorderAndroid.startRecording(filename18);
			progressTime = 69.0f;
		}
		if(voiceNum == 19){
			AudioRecorderAndroid.startRecording(filename19);
			progressTime = 170.0f;
		}
		waitImg.active = false;
		recordImg.active = true;
		recordStart = true;
		audioPlayScript.SendMessage("recordStart");	
	}

	
	void Stop(){
		// diff is target seconds minus elapsed seconds; voice 4 has a target of 11, so stopping at
		// 10.2 gives 0.8.
		float diff = progressTime/10f - progress;
		// A diff within 0.5 of zero is great and one from 0.5 to 2 away is good; exact values 0,
		// 0.5 and 2 fall through to bad. Each outcome needs an object of that name with a go
		// animation.
		if(diff < 0.5 && diff > 0f || diff > -0.5 && diff < 0f){
			GameObject.Find("great").animation.Play("go");	
		}
		else if(diff < 2d && diff > 0.5 || diff > -2d && diff < -0.5){
			GameObject.Find("good").animation.Play("go");	
		}
		else{
			GameObject.Find("bad").animation.Play("go");	
		}

		// Resetting progress lets the next take start the bar from zero.
		recordStart = false;
		progress = 0f;
		AudioRecorderAndroid.stopRecording();
	}

	void Play(int num) {
		string path = string.Empty;
		
		if(num == 1)
			path = "file:///mnt/sdcard/" + filename1;
		if(num == 2)
			path = "file:///mnt/sdcard/" + filename2;
		if(num == 3)
			path = "file:///mnt/sdcard/" + filename3;
		if(num == 4)
			path = "file:///mnt/sdcard/" + filename4;
		if(num == 5)
			path = "file:///mnt/sdcard/" + filename5;
		if(num == 6)
			path = "file:///mnt/sdcard/" + filename6;
		if(num == 7)
			path = "file:///mnt/sdcard/" + filename7;
		if(num == 8)
			path = "file:///mnt/sdcard/" + filename8;
		if(num == 9)
			path = "file:///mnt/sdcard/" + filename9;
		if(num == 10)
			path = "file:///mnt/sdcard/" + filename10;
		if(num == 11)
			path = "file:///mnt/sdcard/" + filename11;
		if(num == 12)
			path = "file:///mnt/sdcard/" + filename12;
		if(num == 13)
			path = "file:///mnt/sdcard/" + filename13;
		if(num == 14)
			path = "file:///mnt/sdcard/" + filename14;
		if(num == 15)
			path = "file:///mnt/sdcard/" + filename15;
		if(num == 16)
			path = "file:///mnt/sdcard/" + filename16;
		if(num == 17)
			path = "file:///mnt/sdcard/" + filename17;
		if(num == 18)
			path = "file:///mnt/sdcard/" + filename18;
		if(num == 19)
			path = "file:///mnt/sdcard/" + filename19;
		
		Debug.Log( "file : " + path );
		
		Action<string> onError = error =>
		{
			Debug.Log(error);
		};


		Action<AudioClip> onSuccess = clip =>
		{
			audio.clip = clip;
			audio.Play();
		};
		
		// The coroutine waits for the load, then calls onError on an error, or calls onSuccess,
		// which swaps the AudioSource clip and plays it.
		StartCoroutine( AudioRecorderAndroid.loadAudioFileAtPath( path, onError, onSuccess ) );
		
	}
	
	public void onError( string error )
	{
		Debug.LogError( "error loading audio file: " + error );
	}
	
	
	public void onSuccess( AudioClip clip )
	{
		audio.clip = clip;
		audio.Play();
	}
	
	/// <summary>
	/// progressOff and progressOn switch all bar drawing in OnGUI.
	/// </summary>
	void progressOff(){
		progressOF = false;
	}
	
	
	void progressOn(){
		progressOF = true;
	}


	void AudioStop(){
		audio.Stop();	
	}
}
