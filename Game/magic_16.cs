/*
 * Runs a scene in which a hidden witch appears after 2 seconds. Then, by story_1.playMode, it
 * either waits for a tap on the witch (TOUCH) or goes on after timecs seconds (AUTO), and swaps
 * textures on the witch and sin objects. Step is the state: 0 before the witch appears, 1 while
 * waiting, 2 after the main action. It shares pause state with story_16 through the static
 * pause_scene16 and pause_timer16. Its coroutines overlap freely, and several of them start
 * popAction.
 */
using System;
using UnityEngine;
[Serializable]
public class magic_16 : MonoBehaviour
{

    public int Step;
    public AudioClip cSound;
    public AudioClip clSound;
    /// <summary>
    /// changeAction2 reads indices 0 to 4, so at least five textures are needed.
    /// </summary>
    public Texture[] sintexture;
    /// <summary>
    /// changeAction1 reads indices 0 and 1.
    /// </summary>
    public Texture[] witchtexture;
    public GameObject fingtexture;
    public GameObject magic;
    /// <summary>
    /// Seconds since Start, summed each frame and never reset.
    /// </summary>
    public float timecount;
    public float timecs;

    public virtual void Start()
    {

        Color color = GameObject.Find("witch").renderer.material.color;
        color.a = 0;
        GameObject.Find("witch").renderer.material.color = color;
        fingtexture.gameObject.active = false;
        magic.gameObject.active = false;

        // Any other language mode, REC included, leaves timecs at 0. The Step 1 timer checks then
        // pass as soon as Step reaches 1.
        if (story_1.languageMode == "KOR")
            timecs = 10.0f;
        else if (story_1.languageMode == "ENG")
            timecs = 6.7f;
        else if (story_1.languageMode == "JAP")
            timecs = 10.0f;
  

    }

    public virtual void Update()
    {

        timecount += Time.deltaTime;

        if (Step == 0)
            if (timecount > 2)
            {
                StartCoroutine_Auto(popWitch());
                Step = 1;
            }

        if (story_1.playMode == "TOUCH")
        {

            // These lookups run only in TOUCH mode.
            Transform sin = GameObject.Find("sin").transform;
            Transform witch = GameObject.Find("witch").transform;
            Transform mainCam = GameObject.Find("Main Camera222").transform;

            if (Step == 1)
                if (timecount > timecs)
                {
                    // While the hint is shown and not yet tapped, this runs every frame. Each
                    // frame adds its time to pause_timer16, which story_16 subtracts from its own
                    // timer, so the wait does not count toward its arrow cue.
                    fingtexture.gameObject.active = true;
                    story_16.pause_scene16 = "PAUSE";
                    story_16.pause_timer16 += Time.deltaTime;
                }

            if (Step == 1)
                if (Input.GetMouseButtonDown(0))
                    if (fingtexture.gameObject.active)
                        if (isFocused(witch))
                        {
                            AudioSource.PlayClipAtPoint(cSound, mainCam.position);
                            // The hint is hidden by making it transparent, not by deactivating it.
                            Color color = fingtexture.renderer.material.color;
                            color.a = 0;
                            fingtexture.renderer.material.color = color;

                            // story_16 resumes the narration when it sees PLAY, then clears the
                            // flag.
                            if (story_16.pause_scene16 == "PAUSE")
                                story_16.pause_scene16 = "PLAY";

                            StartCoroutine_Auto(changeAction1());
                            StartCoroutine_Auto(changeAction2());
                            // Step is raised before the Step > 1 block below runs. So the same
                            // click also passes that block's witch check and starts popAction and
                            // changeAction1 a second time.
                            Step += 1;
                        }


            if (Step > 1)
            {
                if (Input.GetMouseButtonDown(0))
                    if (isFocused(witch))
                    {
                        // Later taps on the witch replay the magic effect and the texture flicker;
                        // taps on sin replay the sin texture steps.
                        StartCoroutine_Auto(popAction());
                        StartCoroutine_Auto(changeAction1());
                    }

                if (Input.GetMouseButtonDown(0))
                    if (isFocused(sin))
                    {
                        AudioSource.PlayClipAtPoint(clSound, mainCam.position);
                        StartCoroutine_Auto(changeAction3());
                    }
            }

        }

        else if (story_1.playMode == "AUTO")
            if (Step == 1)
                if (timecount > timecs)
                {
                    StartCoroutine_Auto(changeAction1());   
                    StartCoroutine_Auto(changeAction2());
                    Step += 1;
                }


    }

    public virtual bool isFocused(Transform obj)
    {
        RaycastHit hitInfo = default(RaycastHit);
        bool result;
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        // The result is true only when the first collider along the pointer ray is exactly obj; a
        // miss gives false.
        result = Physics.Raycast(ray, out hitInfo, float.PositiveInfinity)
            ? (hitInfo.transform == obj)
            : false;
        return result;
    }

    public virtual System.Collections.IEnumerator popAction()
    {
        // Overlapping calls share the magic object. With calls at 0 s and 1 s, the first call
        // turns magic off at 1.5 s, before the second call's own 1.5 s has passed.
        magic.gameObject.active = true;
        yield return new WaitForSeconds(1.5f);
        magic.gameObject.active = false;
    }

    public virtual System.Collections.IEnumerator particleAction()
    {
        yield return new WaitForSeconds(0.3f);
        Vector3 sparklePosition = GameObject.Find("SparkleMagic").transform.position;
        // z is set to -5 at 0.3 s and back to 10 at 0.8 s.
        sparklePosition.z = -5;
        GameObject.Find("SparkleMagic").transform.position = sparklePosition;
        yield return new WaitForSeconds(0.5f);
        sparklePosition = GameObject.Find("SparkleMagic").transform.position;
        sparklePosition.z = 10;
        GameObject.Find("SparkleMagic").transform.position = sparklePosition;
    }

    public virtual System.Collections.IEnumerator popWitch()
    {
        StartCoroutine_Auto(popAction());
        // The witch stays transparent for the first second while the magic effect shows.
        yield return new WaitForSeconds(1.0f);
        Color color = GameObject.Find("witch").renderer.material.color;
        color.a = 1;
        GameObject.Find("witch").renderer.material.color = color;
    }


    public virtual System.Collections.IEnumerator changeAction1()
    {
        StartCoroutine_Auto(popAction());

        // This alternates indices 0 and 1 six times, 0.1 s apart, ending on index 1 after 0.5 s.
        GameObject.Find("witch").renderer.material.mainTexture = witchtexture[0];
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("witch").renderer.material.mainTexture = witchtexture[1];
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("witch").renderer.material.mainTexture = witchtexture[0];
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("witch").renderer.material.mainTexture = witchtexture[1];
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("witch").renderer.material.mainTexture = witchtexture[0];
        yield return new WaitForSeconds(0.1f);
        GameObject.Find("witch").renderer.material.mainTexture = witchtexture[1];
    }

    public virtual System.Collections.IEnumerator changeAction2()
    {
        StartCoroutine_Auto(particleAction());
        // After 2.4 s the sin textures step through indices 0 to 4, one every 0.2 s, so index 4
        // shows at 3.2 s and servBody's animation starts at 6.2 s.
        yield return new WaitForSeconds(2.4f);
        GameObject.Find("sin").renderer.material.mainTexture = sintexture[0];
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("sin").renderer.material.mainTexture = sintexture[1];
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("sin").renderer.material.mainTexture = sintexture[2];
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("sin").renderer.material.mainTexture = sintexture[3];
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("sin").renderer.material.mainTexture = sintexture[4];
        yield return new WaitForSeconds(3);
        GameObject.Find("servBody").animation.Play("sisAll15_1");
    }
    public virtual System.Collections.IEnumerator changeAction3()
    {
        // This starts at index 1 and reaches index 4 after 0.6 s.
        GameObject.Find("sin").renderer.material.mainTexture = sintexture[1];
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("sin").renderer.material.mainTexture = sintexture[2];
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("sin").renderer.material.mainTexture = sintexture[3];
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("sin").renderer.material.mainTexture = sintexture[4];
    }
}
