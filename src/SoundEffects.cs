/*
 * Plays short sound effects on request: audioClipSound starts a coroutine that waits the given
 * delay, stores the clip number in the shared number field and calls audioplaysound.
 * audioplaysound then picks the clip for that number and plays it once through the attached
 * AudioSource, and only while the saved Sound preference is 0.
 */
using UnityEngine;
using System.Collections;

public class SoundEffects : MonoBehaviour {

    public AudioClip woop, buttonTap, coinsSound, popupSound, orderSound, dustbinSound,
    liquidPouring, cookSound, levelFailed, levelComplete, orderServed, boiling;
    /// <summary>
    /// Set just before each delayed playback; calling audioplaysound directly plays whatever number
    /// was stored last.
    /// </summary>
    int number;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Calls may overlap, and each plays after its own delay in seconds.
    /// </summary>
    public void audioClipSound(int no,float delay)
    {
      StartCoroutine(audioplaysoundAfter(no, delay));

    }
    // Each request keeps its own clip number until its delay is over.
    IEnumerator audioplaysoundAfter(int no, float delay)
    {
        yield return new WaitForSeconds(delay);
        number = no;
        audioplaysound();
    }
  public   void audioplaysound()
    {

        // Sound reads 0 while the key has never been set, so effects are on by default.
        if (PlayerPrefs.GetInt("Sound") == 0)
        {

          
            // Numbers with no matching branch play nothing.
            if (number == 0)
            {
                audio.PlayOneShot(woop);
            }
            else if (number == 1)
            {
                audio.PlayOneShot(buttonTap);
            }
            else if (number == 2)
            {
                audio.PlayOneShot(coinsSound);
            }
            else if (number == 4)
            {
                audio.PlayOneShot(popupSound);
            }
            else if (number == 5)
            {
                audio.PlayOneShot(orderSound);
            }
            else if (number == 6)
            {
                audio.PlayOneShot(dustbinSound);
            }
            else if (number == 7)
            {
                audio.PlayOneShot(liquidPouring);
            }
            else if (number == 8)
            {
                audio.PlayOneShot(cookSound);
            }
            else if (number == 9)
            {
                audio.PlayOneShot(levelComplete);
            }
            else if (number == 10)
            {
                audio.PlayOneShot(levelFailed);
            }
            else if (number == 11)
            {
                audio.PlayOneShot(orderServed);
            }
            else if (number == 12)
            {
                audio.PlayOneShot(boiling);
            }
        }
    }

}
