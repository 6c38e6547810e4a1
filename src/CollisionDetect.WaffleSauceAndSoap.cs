/*
 * Runs the waffle-cooking and topping steps as timed coroutines. CloseBucketAnimation shows the
 * finished waffle and starts TimerAnimation, which starts InvokeRepeating on
 * TimerFillingAnimation. When the green fill is full, TimerFillingAnimation stops the polling and
 * the cooking particles, then starts OpenBucketAnimation, which ends by asking the panel object to
 * fade back. SauceAnimation and SoapAnimation tilt a bottle, play bursts from its first child's
 * particle system and move it back to a fixed local spot. Every lookup uses GameObject.Find by
 * name, so those objects must exist and be active when each step runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
public partial class CollisionDetect : MonoBehaviour 
{
	IEnumerator CloseBucketAnimation(GameObject image)
	{
		yield return new WaitForSeconds(0.5f);
		// Machine lid sprites step through frames 2 then 3, half a second apart.
		image.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Waffle_screen/waffleImages/waffle_machine_sprite_2");
		yield return new WaitForSeconds(0.5f);
		image.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Waffle_screen/waffleImages/waffle_machine_sprite_3");
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("rawCream").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Waffle_screen/final_waffle");
		// Uses the string form of StartCoroutine, so the name must match the method exactly.
		StartCoroutine("TimerAnimation", GameObject.Find("timer").gameObject);
	}
	IEnumerator OpenBucketAnimation(GameObject image)
	{
		yield return new WaitForSeconds(1f);
		image.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Waffle_screen/waffleImages/waffle_machine_sprite_2");
		GameObject.Find("cookingParticles4").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(0.5f);
		image.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Waffle_screen/waffleImages/waffle_machine_sprite_1");
		yield return new WaitForSeconds(0.5f);
		// Targets the scene object literally named "GameObject".
		GameObject.Find("GameObject").SendMessage("FadePanleAnimationBack");
	}
	IEnumerator TimerAnimation(GameObject image)
	{
		yield return new WaitForSeconds(0.5f);
		// The timer keeps a single TweenScale; a later run plays it forward again after the reverse
		// in TimerFillingAnimation.
		if (image.GetComponent<TweenScale> () == null)
			image.AddComponent<TweenScale>();
		image.GetComponent<TweenScale> ().from = new Vector3 (0f, 0f, 0f);
		image.GetComponent<TweenScale> ().to = new Vector3 (.5f, .5f, .5f);
		image.GetComponent<TweenScale> ().duration = .5f;
		image.GetComponent<TweenScale> ().PlayForward ();
		image.GetComponent<TweenScale> ().method = UITweener.Method.BounceIn;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("cookingParticles1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("cookingParticles2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("cookingParticles3").GetComponent<ParticleSystem>().Play();
		// Each tick adds 0.01 every 0.1 s, so a fill starting at 0 needs about 100 ticks, roughly
		// 10 s, before the else branch runs.
		InvokeRepeating("TimerFillingAnimation", 0.1f, 0.1f);
	}

	public void TimerFillingAnimation()
	{
		// The fill is not reset to 0 here. If it is already 1, the first tick finishes the cooking
		// at once.
		if(GameObject.Find("greenImage").GetComponent<UnityEngine.UI.Image>().fillAmount < 1f)
		{
			GameObject.Find("greenImage").GetComponent<UnityEngine.UI.Image>().fillAmount += 0.01f;
		}
		else
		{
			CancelInvoke("TimerFillingAnimation");
			// Reverses the same TweenScale to shrink the timer back to zero.
			GameObject.Find("timer").GetComponent<TweenScale>().PlayReverse();
			StartCoroutine("OpenBucketAnimation", GameObject.Find("waffleMachineTop").gameObject);
			GameObject.Find("cookingParticles1").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("cookingParticles2").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("cookingParticles3").GetComponent<ParticleSystem>().Stop();
		}
	}
	IEnumerator SauceAnimation(GameObject image)
	{
		yield return new WaitForSeconds(1f);
		// Tilts the bottle to 295 degrees over 0.25 s while its pour particles start.
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", 295, "time", 0.25f));
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
        MSState.audioClipSound(7, 0);
        yield return new WaitForSeconds (1.5f);
        // Only "tableChocSauce" reveals the chocolate topping. Any other name reveals the berry
        // topping.
        if (image.name == "tableChocSauce") {
			// Fades alpha to 1 over 3 s, ignoring Time.timeScale.
			GameObject.Find("chocoTopping").GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(1,3,true);
		} else {
            GameObject.Find("berryTopping").GetComponent<UnityEngine.UI.Image>().CrossFadeAlpha(1,3,true);
		}
		yield return new WaitForSeconds(1.5f);
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds(1.5f);
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", 0, "time", 0.25f));
		yield return new WaitForSeconds (.25f);
        if (image.name == "tableChocSauce") {
			// Each bottle returns to its own local resting position.
			iTween.MoveTo(image.gameObject, iTween.Hash ("position", new Vector3(-340,-74,0), "time", 0.5, "islocal", true));
		} else {
			iTween.MoveTo(image.gameObject, iTween.Hash ("position", new Vector3(-268,-74,0), "time", 0.5, "islocal", true));
		}
		// Called as soon as the move starts, not after the 0.5 s move ends.
		UntaggedNextItem (image.gameObject);
	}
	IEnumerator SoapAnimation(GameObject image)
	{
		yield return new WaitForSeconds(.5f);
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", 286, "time", 0.5f));
		yield return new WaitForSeconds (.5f);
		// Three 0.1 s particle bursts, 0.5 s apart, before the bottle waits upright again.
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (.1f);
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds(.5f);
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (.1f);
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds(.5f);
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (.1f);
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds (2.5f);
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", 0, "time", 0.5f));
		yield return new WaitForSeconds (.5f);
		// Unlike SauceAnimation, this does not call UntaggedNextItem after moving back.
		iTween.MoveTo (image.gameObject, iTween.Hash ("position", new Vector3(-198,183,0), "time", 0.5, "islocal", true));
	}
}
