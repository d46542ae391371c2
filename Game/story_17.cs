/*
 * Controls scene 17. Start records the scene number and picks timeset by language. After one
 * second, Update shows the narration object for that language, or in REC mode sends Play with 17
 * to Main Camera222 once. In AUTO mode it loads scene_18 once aTimer passes timeset.
 */
using System;
using UnityEngine;
[Serializable]
public class story_17 : MonoBehaviour
{

    public Transform say_17_eng;
    public Transform say_17_jap;
    public Transform say_17_kor;
    public float aTimer;
    public float timeset;
    public int aStep;
    public GameObject audioPlayScript;
    public bool oneShot;

    public virtual void Start()
    {
        aStep = 0;
        story_1.sceneNum = 17;
        audioPlayScript = GameObject.Find("Main Camera222");

        // A language mode outside these four leaves timeset at 0.
        if (story_1.languageMode == "KOR" || story_1.languageMode == "REC")
            timeset = 7.5f;
        else if (story_1.languageMode == "ENG")
            timeset = 6.5f;
        else if (story_1.languageMode == "JAP")
            timeset = 7.0f;
    }

    public virtual void Update()
    {

        // aTimer stops growing near timeset + 1, so it stays bounded. With ENG that is about 7.5
        // s.
        if (aTimer < timeset + 1)
            aTimer += Time.deltaTime;

        if (aTimer > 1)
            if (aStep == 0)
            {
                if (story_1.languageMode == "KOR")
                    say_17_kor.gameObject.active = true;

                if (story_1.languageMode == "ENG")
                    say_17_eng.gameObject.active = true;

                if (story_1.languageMode == "JAP")
                    say_17_jap.gameObject.active = true;

                if (story_1.languageMode == "REC")
                    if (oneShot == false)
                    {
                        audioPlayScript.SendMessage("Play", 17);
                        oneShot = true;
                    }

                aStep = 1;
            }


        // With ENG, scene_18 loads once aTimer passes 6.5 s. LoadLevel is called on every frame
        // after that until the load takes over.
        if (aTimer > timeset)
            if (story_1.playMode == "AUTO")
                Application.LoadLevel("scene_18");

    }
}
