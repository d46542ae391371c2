/*
 * Runs the main menu: Start resets shared static state and shows the buttons for the stored
 * language and play mode, and Update handles clicks each frame. Each menu button is a pair of GUI
 * textures, a normal one and a pressed "On" one. Mouse-down over the normal one swaps in the
 * pressed one and plays the click sound; mouse-up over the pressed one commits the action. Update
 * checks the info overlay first, then the confirmation popup, then the menu. Scene changes pass
 * through the loading scene, which reads loadingNum.
 */
using System;
using UnityEngine;

[System.Serializable]
public class main : MonoBehaviour
{
    /// <summary>
    /// True while the play confirmation popup is shown; while set, the menu buttons are skipped and
    /// only OK and Cancel respond.
    /// </summary>
    private bool popUp;
    [NonSerialized]
    public static int loadingNum = 1;
    [NonSerialized]
    public static int bgm;
    public GUITexture korea;
    public GUITexture english;
    public GUITexture japan;
    public GUITexture rec;
    public GUITexture koreaOn;
    public GUITexture englishOn;
    public GUITexture japanOn;
    public GUITexture recOn;
    public GUITexture auto;
    public GUITexture touch;
    public GUITexture autoOn;
    public GUITexture touchOn;
    public GUITexture play;
    public GUITexture record;
    public GUITexture playOn;
    public GUITexture recordOn;
    public GUITexture dark;
    public GUITexture korPop;
    public GUITexture ok;
    public GUITexture okOn;
    public GUITexture cancel;
    public GUITexture cancelOn;
    public GUITexture info;
    public GUITexture infoBg;
    public GUITexture infoText;
    public AudioClip clickSound;
    /// <summary>
    /// True while the info overlay is shown; while set, Update only waits for a click to close it.
    /// </summary>
    bool infoUp;
    
    public virtual void  Start ()
    {
        // These statics belong to other classes and persist across scene loads, so they are reset
        // on every return to the menu; bgm 0 also mutes allsound.
        story_1.quizScore = 20;
        sayText.word = "OFF";
        text_button.tOn = "OFF";
        languageChange.sayLanguage = string.Empty;
        nextStep.nextPage = 0;
        bgm = 0;
        // Each block shows only the normal button for the stored language and hides the rest. If
        // languageMode holds none of the four values, every button keeps its active state from the
        // scene.
        if (story_1.languageMode == "KOR") {
            korea.gameObject.active = true;
            koreaOn.gameObject.active = false;
            english.gameObject.active = false;
            englishOn.gameObject.active = false;
            rec.gameObject.active = false;
            recOn.gameObject.active = false;
        }
        if (story_1.languageMode == "ENG") {
            korea.gameObject.active = false;
            koreaOn.gameObject.active = false;
            english.gameObject.active = true;
            englishOn.gameObject.active = false;
            rec.gameObject.active = false;
            recOn.gameObject.active = false;
        }
        if (story_1.languageMode == "REC") {
            korea.gameObject.active = false;
            koreaOn.gameObject.active = false;
            english.gameObject.active = false;
            englishOn.gameObject.active = false;
            rec.gameObject.active = true;
            recOn.gameObject.active = false;
        }
        // Only this block touches japan and japanOn; the other three leave them as the scene has
        // them.
        if (story_1.languageMode == "JAP") {
            korea.gameObject.active = false;
            koreaOn.gameObject.active = false;
            english.gameObject.active = false;
            englishOn.gameObject.active = false;
            japan.gameObject.active = true;
            japanOn.gameObject.active = false;
            rec.gameObject.active = false;
            recOn.gameObject.active = false;
        }
        // Same pattern for the play mode, which has two values here.
        if (story_1.playMode == "AUTO") {
            auto.gameObject.active = true;
            autoOn.gameObject.active = false;
            touch.gameObject.active = false;
            touchOn.gameObject.active = false;
        }
        if (story_1.playMode == "TOUCH") {
            auto.gameObject.active = false;
            autoOn.gameObject.active = false;
            touch.gameObject.active = true;
            touchOn.gameObject.active = false;
        }
    }

    public virtual void  Update ()
    {
        // While the overlay is up, the menu and the popup are both skipped.
        if (!infoUp) {
            if (!popUp) {
                // Unlike the other buttons, this test does not check the active state. Opening the
                // overlay shows infoBg together with all its children.
                if ((info.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    infoBg.gameObject.SetActiveRecursively(true);
                    infoUp = true;
                }
                // Language buttons cycle KOR to ENG to JAP to REC and back to KOR. Mouse-down here
                // only shows the pressed texture; the mode changes on release.
                if ((korea.gameObject.active && korea.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    korea.gameObject.active = false;
                    koreaOn.gameObject.active = true;
                }
                // The mode changes only if the release happens over the pressed texture. A release
                // elsewhere is undone by the mouse-up reset below.
                if ((koreaOn.gameObject.active && koreaOn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))) {
                    koreaOn.gameObject.active = false;
                    english.gameObject.active = true;
                    story_1.languageMode = "ENG";
                    languageChange.sayLanguage = "ENG";
                }
                if ((english.gameObject.active && english.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    english.gameObject.active = false;
                    englishOn.gameObject.active = true;
                }
                if ((englishOn.gameObject.active && englishOn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))) {
                    englishOn.gameObject.active = false;
                    japan.gameObject.active = true;
                    story_1.languageMode = "JAP";
                    languageChange.sayLanguage = "JAP";
                }
                if ((japan.gameObject.active && japan.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    japan.gameObject.active = false;
                    japanOn.gameObject.active = true;
                }
                // Moving to REC leaves languageChange.sayLanguage at JAP, unlike the other steps.
                if ((japanOn.gameObject.active && japanOn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))) {
                    japanOn.gameObject.active = false;
                    rec.gameObject.active = true;
                    story_1.languageMode = "REC";
                }
                if ((rec.gameObject.active && rec.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    rec.gameObject.active = false;
                    recOn.gameObject.active = true;
                }
                if ((recOn.gameObject.active && recOn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))) {
                    recOn.gameObject.active = false;
                    korea.gameObject.active = true;
                    story_1.languageMode = "KOR";
                    languageChange.sayLanguage = "KOR";
                }
                // Play mode toggles between AUTO and TOUCH with the same press-then-release
                // pattern.
                if ((auto.gameObject.active && auto.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    auto.gameObject.active = false;
                    autoOn.gameObject.active = true;
                }
                if ((autoOn.gameObject.active && autoOn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))) {
                    autoOn.gameObject.active = false;
                    touch.gameObject.active = true;
                    story_1.playMode = "TOUCH";
                }
                if ((touch.gameObject.active && touch.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    touch.gameObject.active = false;
                    touchOn.gameObject.active = true;
                }
                if ((touchOn.gameObject.active && touchOn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))) {
                    touchOn.gameObject.active = false;
                    auto.gameObject.active = true;
                    story_1.playMode = "AUTO";
                }
                // Releasing over the pressed record button destroys the BGM object and sets
                // loadingNum to 2, so the loading scene goes on to voice_record.
                if ((record.gameObject.active && record.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    record.gameObject.active = false;
                    recordOn.gameObject.active = true;
                }
                if ((recordOn.gameObject.active && recordOn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))) {
                    recordOn.gameObject.active = false;
                    record.gameObject.active = true;
                    loadingNum = 2;
                    Destroy(GameObject.Find("BGM"));
                    Application.LoadLevel("loading");
                }
                if ((play.gameObject.active && play.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    play.gameObject.active = false;
                    playOn.gameObject.active = true;
                }
                // Releasing over the pressed play button restores its normal texture and lets
                // playClick choose between loading at once and opening the popup.
                if ((playOn.gameObject.active && playOn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))) {
                    playOn.gameObject.active = false;
                    play.gameObject.active = true;
                    playClick();
                }
            }
            // This is a separate test rather than an else. A popup opened by playClick during this
            // frame's release is therefore handled in the same frame.
            if (popUp) {
                if ((ok.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    ok.gameObject.active = false;
                    okOn.gameObject.active = true;
                }
                // OK confirms: loadingNum 1 makes the loading scene go on to scene_1.
                if ((okOn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))) {
                    okOn.gameObject.active = false;
                    cancel.gameObject.active = false;
                    loadingNum = 1;
                    Application.LoadLevel("loading");
                }
                if ((cancel.HitTest(Input.mousePosition) && Input.GetMouseButtonDown(0))) {
                    AudioSource.PlayClipAtPoint(clickSound, new Vector3(0, 1, -23));
                    cancel.gameObject.active = false;
                    cancelOn.gameObject.active = true;
                }
                // Cancel hides the popup and clears popUp. The mouse-up reset below then sees
                // popUp false in this same frame and restores the menu buttons.
                if ((cancelOn.HitTest(Input.mousePosition) && Input.GetMouseButtonUp(0))) {
                    cancelOn.gameObject.active = false;
                    ok.gameObject.active = false;
                    korPop.gameObject.active = false;
                    dark.gameObject.active = false;
                    popUp = false;
                }
            }
            // Any left-button release restores every pressed texture to its normal one, so
            // pressing a button and releasing elsewhere cancels it.
            if (Input.GetMouseButtonUp(0)) {
                if (popUp) {
                    ok.gameObject.active = true;
                    cancel.gameObject.active = true;
                    okOn.gameObject.active = false;
                    cancelOn.gameObject.active = false;
                } else {
                    if (!popUp) {
                        // play and record are made visible on every release, whatever their state
                        // before.
                        play.gameObject.active = true;
                        record.gameObject.active = true;
                        playOn.gameObject.active = false;
                        recordOn.gameObject.active = false;
                        if (autoOn.gameObject.active) {
                            autoOn.gameObject.active = false;
                            auto.gameObject.active = true;
                        }
                        if (touchOn.gameObject.active) {
                            touchOn.gameObject.active = false;
                            touch.gameObject.active = true;
                        }
                        if (koreaOn.gameObject.active) {
                            koreaOn.gameObject.active = false;
                            korea.gameObject.active = true;
                        }
                        if (englishOn.gameObject.active) {
                            englishOn.gameObject.active = false;
                            english.gameObject.active = true;
                        }
                        if (japanOn.gameObject.active) {
                            japanOn.gameObject.active = false;
                            japan.gameObject.active = true;
                        }
                        if (recOn.gameObject.active) {
                            recOn.gameObject.active = false;
                            rec.gameObject.active = true;
                        }
                    }
                }
            }
        } else {
            // Any mouse-down anywhere closes the overlay, hiding infoBg and its children.
            if (infoUp) {
                if (Input.GetMouseButtonDown(0)) {
                    infoBg.gameObject.SetActiveRecursively(false);
                    infoUp = false;
                }
            }
        }
    }

    /// <summary>
    /// Outside REC mode this loads at once. In REC mode it scans the saved keys FrogPrince1 to
    /// FrogPrince18 in order; PlayerPrefs.GetInt returns 0 for a key that was never saved.
    /// </summary>
    public virtual void  playClick ()
    {
        if (story_1.languageMode == "REC") {
            for (int i = 1; i < 19; ++i) {
                // The first key equal to 0 opens the confirmation popup and stops the scan. Every
                // branch below shows korPop, since only the REC test can match inside this block.
                if (PlayerPrefs.GetInt("FrogPrince" + i) == 0) {
                    if (story_1.languageMode == "KOR") {
                        korPop.gameObject.active = true;
                    }
                    if (story_1.languageMode == "ENG") {
                        korPop.gameObject.active = true;
                    }
                    if (story_1.languageMode == "REC") {
                        korPop.gameObject.active = true;
                    }
                    dark.gameObject.active = true;
                    ok.gameObject.active = true;
                    cancel.gameObject.active = true;
                    popUp = true;
                    return;
                } else {
                    // For a non-zero key, the scan stops and loads when FrogPrince18 is 1.
                    // Example: FrogPrince1 = 1 and FrogPrince18 = 1 load at once even if
                    // FrogPrince5 is 0. With FrogPrince18 = 0, the scan goes on and the popup
                    // appears at FrogPrince5. If no key is 0 and FrogPrince18 is not 1, the loop
                    // ends with no action.
                    if (PlayerPrefs.GetInt("FrogPrince18") == 1) {
                        loadingNum = 1;
                        Application.LoadLevel("loading");
                        return;
                    }
                }
            }
        } else {
            // Other modes skip the check: loadingNum 1 makes the loading scene go on to scene_1.
            loadingNum = 1;
            Application.LoadLevel("loading");
        }
    }
}
