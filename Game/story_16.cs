/*
 * Controls scene 16. Start records the scene number, picks timeset by language, and after 0.5 s
 * shows the narration object for that language. In REC mode it instead sends Play with 16 to Main
 * Camera222. In AUTO mode it loads scene_17 after a further 25 seconds. Update pauses or resumes
 * the narration audio through pause_scene16, which magic_16 writes. In TOUCH mode it plays the
 * arrow animation once aTimer, minus paused time, passes timeset.
 */
using System;
using UnityEngine;
[Serializable]
public class story_16 : MonoBehaviour
{
    [NonSerialized]
    public static string pause_scene16;

    [NonSerialized]
    public static float pause_timer16;

    public Transform say_16_eng;
    public Transform say_16_jap;
    public Transform say_16_kor;
    public float aTimer;
    public float timeset;
    public int aStep;
    public GameObject audioPlayScript;
    public bool oneShot;

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so the waits below do not block Update.
    /// </summary>
    public virtual System.Collections.IEnumerator Start()
    {
        aStep = 0;
        story_1.sceneNum = 16;


        // A language mode outside these four leaves timeset at 0.
        if (story_1.languageMode == "KOR" || story_1.languageMode == "REC")
            timeset = 23.0f;
        else if (story_1.languageMode == "ENG")
            timeset = 18.0f;
        else if (story_1.languageMode == "JAP") 
            timeset = 24.0f;

        audioPlayScript = GameObject.Find("Main Camera222");
        yield return new WaitForSeconds(0.5f);

        if (story_1.languageMode == "KOR")
            say_16_kor.gameObject.active = true;

        if (story_1.languageMode == "ENG")
            say_16_eng.gameObject.active = true;

        if (story_1.languageMode == "JAP")
            say_16_jap.gameObject.active = true;

        // oneShot keeps the REC playback to a single Play message.
        if (story_1.languageMode == "REC")
            if (oneShot == false)
            {
                audioPlayScript.SendMessage("Play", 16);
                oneShot = true;
            }

        if (story_1.playMode == "AUTO")
        {
            // The wait starts after the first 0.5 s, so scene_17 loads about 25.5 s after Start.
            yield return new WaitForSeconds(25);
            Application.LoadLevel("scene_17");
        }
    }

    public virtual void Update()
    {

        aTimer += Time.deltaTime;

        if (pause_scene16 == "PAUSE")
        {
            // All three narration objects must carry an AudioSource, because each is paused
            // regardless of language.
            say_16_kor.audio.Pause();
            say_16_jap.audio.Pause();
            say_16_eng.audio.Pause();
        }
            
        else if (pause_scene16 == "PLAY")
        {
            if (story_1.languageMode == "KOR")
                say_16_kor.audio.Play();

            if (story_1.languageMode == "JAP")
                say_16_jap.audio.Play();

            if (story_1.languageMode == "ENG")
                say_16_eng.audio.Play();

            // Clearing the flag makes the resume run once, not every frame.
            pause_scene16 = string.Empty;
        }

        // With ENG (timeset 18) and 4 seconds of pause, the arrow plays once aTimer passes 22.
        if (aTimer - pause_timer16 > timeset)
        {
            if (story_1.playMode == "TOUCH")
                if (aStep == 0)
                {
                    GameObject.Find("arrowR").animation.Play("arrowR_ani");
                    aStep = 1;
                }
        }
    }
}
