using System;
using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public class playaudio : MonoBehaviour
{
    const string filename1 = @"Cin_AudioFile1.wav";
    const string filename2 = @"Cin_AudioFile2.wav";
    const string filename3 = @"Cin_AudioFile3.wav";
		const string filename4 = @"Cin_AudioFile4.wav";
		const string filename5 = @"Cin_AudioFile5.wav";
		const string filename6 = @"Cin_AudioFile6.wav";
		const string filename7 = @"Cin_AudioFile7.wav";
		const string filename8 = @"Cin_AudioFile8.wav";
		const string filename9 = @"Cin_AudioFile9.wav";
		const string filename10 = @"Cin_AudioFile10.wav";
		const string filename11 = @"Cin_AudioFile11.wav";
		const string filename12 = @"Cin_AudioFile12.wav";
		const string filename13 = @"Cin_AudioFile13.wav";
		const string filename14 = @"Cin_AudioFile14.wav";
		const string filename15 = @"Cin_AudioFile15.wav";
		const string filename16 = @"Cin_AudioFile16.wav";
		const string filename17 = @"Cin_AudioFile17.wav";
		const string filename18 = @"Cin_AudioFile18.wav";
		const string filename19 = @"Cin_AudioFile19.wav";

    // Use this for initialization
    void Start()
    {
        if (audio == null)
        {
            gameObject.AddComponent<AudioSource>();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
		
    void Play(int num)
    {
	   if (Application.platform == RuntimePlatform.Android)
			{
				AndroidPlay(num);
			}

		  if (Application.platform == RuntimePlatform.IPhonePlayer)
		  {
			   string file = string.Empty;

			   if(num == 1)
			   {
					file = "file://" + Application.persistentDataPath + "/" + filename1;
			   }
				if(num == 2)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename2;
				}
				if(num == 3)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename3;
				}
				if(num == 4)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename4;
				}
				if(num == 5)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename5;
				}
				if(num == 6)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename6;
				}
				if(num == 7)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename7;
				}
				if(num == 8)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename8;
				}
				if(num == 9)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename9;
				}
				if(num == 10)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename10;
				}
				if(num == 11)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename11;
				}
				if(num == 12)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename12;
				}
				if(num == 13)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename13;
				}
				if(num == 14)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename14;
				}
				if(num == 15)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename15;
				}
				if(num == 16)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename16;
				}
				if(num == 17)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename17;
				}
				if(num == 18)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename18;
				}
				if(num == 19)
				{
					file = "file://" + Application.persistentDataPath + "/" + filename19;
				}
				

				Debug.Log ("file : " + file);

                Action<string> errAction = delegate (string error)
                {
                    Debug.Log(error);
                };

                Action<AudioClip> clipAction = (clip) =>
                {
                    audio.clip = clip;
                    audio.Play();
                };
        		}
    }

	void AndroidPlay(int num)
	{

        string file = string.Empty;
		if(num == 1)
		{
			file = "file:///mnt/sdcard/"+filename1;
		}
		if(num == 2)
		{
			file = "file:///mnt/sdcard/"+filename2;
		}
		if(num == 3)
		{
			file = "file:///mnt/sdcard/"+filename3;
		}
		if(num == 4)
		{
			file = "file:///mnt/sdcard/"+filename4;
		}
		if(num == 5)
		{
			file = "file:///mnt/sdcard/"+filename5;
		}
		if(num == 6)
		{
			file = "file:///mnt/sdcard/"+filename6;
		}
		if(num == 7)
		{
			file = "file:///mnt/sdcard/"+filename7;
		}
		if(num == 8)
		{
			file = "file:///mnt/sdcard/"+filename8;
		}
		if(num == 9)
		{
			file = "file:///mnt/sdcard/"+filename9;
		}
		if(num == 10)
		{
			file = "file:///mnt/sdcard/"+filename10;
		}
		if(num == 11)
		{
			file = "file:///mnt/sdcard/"+filename11;
		}
		if(num == 12)
		{
			file = "file:///mnt/sdcard/"+filename12;
		}
		if(num == 13)
		{
			file = "file:///mnt/sdcard/"+filename13;
		}
		if(num == 14)
		{
			file = "file:///mnt/sdcard/"+filename14;
		}
		if(num == 15)
		{
			file = "file:///mnt/sdcard/"+filename15;
		}
		if(num == 16)
		{
			file = "file:///mnt/sdcard/"+filename16;
		}
		if(num == 17)
		{
			file = "file:///mnt/sdcard/"+filename17;
		}
		if(num == 18)
		{
			file = "file:///mnt/sdcard/"+filename18;
		}
		if(num == 19)
		{
			file = "file:///mnt/sdcard/"+filename19;
		}

		Debug.Log ("file : " + file);
		Action<string> errAction = delegate(string error)
		{
			Debug.Log(error);
		};
		
		Action<AudioClip> clipAction = (clip) =>
		{
			audio.clip = clip;
			audio.Play();
		};

#if UNITY_ANDROID
        StartCoroutine(AudioRecorderAndroid.loadAudioFileAtPath(file, errAction, clipAction));
#endif
	}

    // Notifies you when the clip fails to load
    public void onError(string error)
    {
        Debug.LogError("error loading audio file: " + error);
    }

    // Notifies you when the clip has succesfully loaded
    public void onSuccess(AudioClip clip)
    {
        audio.clip = clip;
        audio.Play();
    }
}
