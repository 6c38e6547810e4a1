/*
 * Runs the timed kitchen animations. Each coroutine takes a dropped item through tweens, sprite
 * swaps, particle effects and alpha cross-fades, then hands it on to HintPosition or
 * UntaggedNextItem, or starts MoveBackObj. Scene objects are looked up with GameObject.Find on
 * every use, so each named object must be active when its step runs. Timer bars fill through
 * InvokeRepeating callbacks that stop themselves with CancelInvoke once the fill reaches 1.
 * Coroutines and repeating calls are started by string name, so renaming a method breaks its
 * caller without a compile error.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class CollisionDetect : MonoBehaviour {
	/// <summary>
	/// Sound player; every call here passes a clip index and 0 to audioClipSound.
	/// </summary>
	SoundEffects MSState;
	/// <summary>
	/// Next frame number for MilkGlassImagesChange; as an int field it starts at 0.
	/// </summary>
	int milkGlassImageValue;

	/// <summary>
	/// Moves the image in several stages: over to this object, into this object's local space, a
	/// tilt, then a bob that lasts while the water boils. Each stage adds a fresh tween and
	/// destroys it afterwards, so at most one TweenPosition exists and GetComponent returns the one
	/// just configured.
	/// </summary>
	IEnumerator EggAnimation(GameObject image){
		yield return new WaitForSeconds (0.2f);
		image.AddComponent<TweenPosition> ();
		image.GetComponent<TweenPosition> ().from = image.transform.localPosition;
		image.GetComponent<TweenPosition> ().to = gameObject.transform.localPosition + new Vector3 (346f, 17f, 0);
		image.GetComponent<TweenPosition> ().duration = 0.5f;
		image.GetComponent<TweenPosition> ().enabled = true;
		yield return new WaitForSeconds (0.5f);
		// Reparenting after the first move makes the later targets, such as (-2, -3), local to
		// this object. SetAsFirstSibling draws the image beneath this object's other UI children.
		image.transform.parent = gameObject.transform;
		image.transform.SetAsFirstSibling ();
		Destroy (image.GetComponent<TweenPosition> ());

		// Destroy takes effect at the end of the frame, so this short wait keeps the next
		// GetComponent from returning the tween that was just destroyed.
		yield return new WaitForSeconds (0.01f);
		image.AddComponent<TweenPosition> ();
		image.GetComponent<TweenPosition> ().from = image.transform.localPosition;
		image.GetComponent<TweenPosition> ().to = new Vector2 (-2, -3);
		image.GetComponent<TweenPosition> ().duration = 0.5f;
		image.GetComponent<TweenPosition> ().enabled = true;
		yield return new WaitForSeconds (0.5f);
		Destroy (image.GetComponent<TweenPosition> ());

		yield return new WaitForSeconds (0.01f);
		image.AddComponent<TweenRotation> ();
		image.GetComponent<TweenRotation> ().from = new Vector3 (0, 0, 0);
		image.GetComponent<TweenRotation> ().to = new Vector3 (0, 0, -82);
		image.GetComponent<TweenRotation> ().duration = 0.25f;
		image.GetComponent<TweenRotation> ().enabled = true;
		yield return new WaitForSeconds (0.25f);
		Destroy (image.GetComponent<TweenRotation> ());

		// This last tween is left running in PingPong, bobbing the image between its current spot
		// and (-2, 2.7) every 0.3 s. BoilingAnimation later disables the TweenPosition on
		// movingEgg.
		image.AddComponent<TweenPosition> ();
		image.GetComponent<TweenPosition> ().from = image.transform.localPosition;
		image.GetComponent<TweenPosition> ().to = new Vector2 (-2, 2.7f);
		image.GetComponent<TweenPosition> ().duration = 0.3f;
		image.GetComponent<TweenPosition> ().enabled = true;
		image.GetComponent<TweenPosition> ().style = UITweener.Style.PingPong;

		StartCoroutine ("BoilingTimeStart");

		GameObject.Find ("boilingParticles").GetComponent<ParticleSystem> ().Play ();
	}

	/// <summary>
	/// The bar's first tick comes 0.8 s after this starts: a 0.5 s wait, the timer pops in, 0.2 s
	/// more, then the 0.1 s invoke delay.
	/// </summary>
	IEnumerator BoilingTimeStart(){
		yield return new WaitForSeconds (0.5f);
		// timerBg must already carry a TweenScale; enabling it plays the pop-in that PlayReverse
		// undoes when boiling ends.
		GameObject.Find ("timerBg").GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (0.2f);
		MSState.audioClipSound (12, 0);
		InvokeRepeating ("BoilingAnimation", 0.1f, 0.1f);
	}

	/// <summary>
	/// Runs every 0.1 s. fillAmount is clamped to 1, so from 0 the bar needs 34 steps of 0.03 (33
	/// steps give 0.99), and the next tick, about 3.5 s in, ends boiling. While the pause flag is
	/// set, ticks do nothing but the repeat keeps running, so the fill resumes where it stopped.
	/// </summary>
	public void BoilingAnimation(){
		if(!StaticVariables.PauseCharacterAnimAndTime){
			if (GameObject.Find ("smallGreen").GetComponent<Image> ().fillAmount < 1) {
				GameObject.Find ("smallGreen").GetComponent<Image> ().fillAmount += 0.03f;
			}else{
				// Cancelling first stops further ticks. The egg's bob is then stopped, and the egg
				// is moved under rightMovingObjs and untagged before HintPosition receives it with
				// two spots offset from tablePateela and slab.
				CancelInvoke ("BoilingAnimation");
				GameObject.Find ("timerBg").GetComponent<TweenScale> ().PlayReverse ();
				GameObject.Find ("boilingParticles").GetComponent<ParticleSystem> ().Stop ();
				GameObject.Find ("movingEgg").GetComponent<TweenPosition> ().enabled = false;
				GameObject.Find ("movingEgg").transform.parent = GameObject.Find ("rightMovingObjs").transform;
				GameObject.Find ("movingEgg").tag = "Untagged";
				HintPosition (GameObject.Find ("tablePateela").transform.localPosition + new Vector3 (436f, -155f, 0), GameObject.Find ("slab").transform.localPosition + new Vector3 (193f, -54f, 0), GameObject.Find ("movingEgg").gameObject);
			}
		}
	}
	/// <summary>
	/// Adds a new TweenScale to timerBgPan on each call. DestroyScaleAnim removes it after the bar
	/// fills, so the next pan dish must not start before that removal, or GetComponent may
	/// configure the older tween.
	/// </summary>
	IEnumerator PanTimerAnimationStart(){
		yield return new WaitForSeconds (0.5f);
		MSState.audioClipSound (8, 0);
		GameObject.Find ("timerBgPan").AddComponent<TweenScale> ();
		GameObject.Find ("timerBgPan").GetComponent<TweenScale> ().from = new Vector2 (0, 0);
		GameObject.Find ("timerBgPan").GetComponent<TweenScale> ().to = new Vector2 (1.3f, 1.3f);
		GameObject.Find ("timerBgPan").GetComponent<TweenScale> ().duration = 0.2f;
		GameObject.Find ("timerBgPan").GetComponent<TweenScale> ().enabled = true;
		yield return new WaitForSeconds (0.2f);
		InvokeRepeating ("PanTimerAnimation", 0.1f, 0.1f);
	}
	/// <summary>
	/// Advances 0.01 per 0.1 s tick, so an empty bar fills in about 100 ticks. With the first tick
	/// about 0.8 s after PanTimerAnimationStart begins, the bar is full near 10.8 s, inside the 12
	/// s the pan dishes cook.
	/// </summary>
	public void PanTimerAnimation(){
		if(!StaticVariables.PauseCharacterAnimAndTime){
			if (GameObject.Find ("smallGreenPan").GetComponent<Image> ().fillAmount < 1) {
				GameObject.Find ("smallGreenPan").GetComponent<Image> ().fillAmount += 0.01f;
			}else{
				CancelInvoke ("PanTimerAnimation");
				GameObject.Find ("timerBgPan").GetComponent<TweenScale> ().PlayReverse ();
				// DestroyScaleAnim waits 0.3 s, giving the reverse scale time to shrink the timer
				// before its tween is removed.
				StartCoroutine ("DestroyScaleAnim", GameObject.Find ("timerBgPan").gameObject);
			}
		}
	}
	IEnumerator DestroyScaleAnim(GameObject image){
		yield return new WaitForSeconds (0.3f);
		Destroy (image.GetComponent<TweenScale> ());
		// Resetting the fill lets the next pan dish start its bar from empty.
		GameObject.Find ("smallGreenPan").GetComponent<Image> ().fillAmount = 0;
	}
	/// <summary>
	/// Tilts the jug to z 76 and pours from its first child's particle system. This object's name
	/// picks the follow-up: the bowl collider animates the bowl frames, and any other collider
	/// steps through the glass frames.
	/// </summary>
	IEnumerator MilkPouringAnimation(GameObject image){
		yield return new WaitForSeconds (0.5f);
		MSState.audioClipSound (7, 0);
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", 76, "time", 0.8f));
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();

		if(gameObject.name == "milkBowlCollider"){
			StartCoroutine ("MilkBowlImagesAnimation", GameObject.Find ("milkBowl").gameObject);
		}else{
			StartCoroutine ("MilkGlassImagesStart");
		}
	}

	IEnumerator MilkBowlImagesAnimation(GameObject image){
		// Shows the bowl and swaps in two fuller frames at 0.5 s intervals, then stops the milk
		// stream before the jug goes back.
		yield return new WaitForSeconds (1.5f);
		image.GetComponent<Image> ().enabled = true;
		yield return new WaitForSeconds (0.5f);
		image.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Gameplay/milkBowlSprite/bowl_milk_2");
		yield return new WaitForSeconds (0.5f);
		image.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Gameplay/milkBowlSprite/bowl_milk_3");

		GameObject.Find ("milkParticles").GetComponent<ParticleSystem> ().Stop ();

		yield return new WaitForSeconds (0.5f);
		// The jug turns back after a 1.5 s delay and a 0.8 s turn, ending 2.3 s after this call.
		// MoveBackObj starts 0.5 s later and waits 2 s for tableMilk, so the slide begins at 2.5
		// s, after the turn is done.
		iTween.RotateTo (GameObject.Find ("tableMilk").gameObject, iTween.Hash ("z", 0, "time", 0.8f, "delay", 1.5f));
		yield return new WaitForSeconds (0.5f);
		StartCoroutine ("MoveBackObj", GameObject.Find ("tableMilk").gameObject);
	}
	IEnumerator MilkGlassImagesStart(){
		yield return new WaitForSeconds (1);
		// Frames change every 0.5 s after a 1.5 s lead: 1 s here plus the first invoke delay.
		InvokeRepeating ("MilkGlassImagesChange", 0.5f, 0.5f);
	}
	/// <summary>
	/// Loads glass_0 through glass_9 on ten ticks. The eleventh tick stops the milk, cancels the
	/// repeat and sends the jug back.
	/// </summary>
	public void MilkGlassImagesChange(){
		if (milkGlassImageValue <= 9) {
			GameObject.Find ("movingGlass1").GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Gameplay/milk_glass_sprite/glass_" + milkGlassImageValue);
			milkGlassImageValue++;
		} else {
			GameObject.Find ("milkParticles").GetComponent<ParticleSystem> ().Stop ();
			CancelInvoke ("MilkGlassImagesChange");
			iTween.RotateTo (GameObject.Find ("tableMilk").gameObject, iTween.Hash ("z", 0, "time", 0.8f, "delay", 1.5f));
			StartCoroutine ("MoveBackObj", GameObject.Find ("tableMilk").gameObject);
		}
	}
	/// <summary>
	/// Tilts the bottle the other way (z -76), switches it to a pouring sprite and fades panOil in
	/// over 2 s while the stream plays. CrossFadeAlpha with ignoreTimeScale true runs on unscaled
	/// time, while WaitForSeconds uses scaled time, so the two only stay in step at normal time
	/// scale.
	/// </summary>
	IEnumerator OilPouringAnimation(GameObject image){
		yield return new WaitForSeconds (0.5f);
		MSState.audioClipSound (7, 0);
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", -76, "time", 0.8f));
		yield return new WaitForSeconds (0.3f);
		image.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Gameplay_3/jug_sprite_6");
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("panOil").GetComponent<Image> ().CrossFadeAlpha (1, 2f, true);
		yield return new WaitForSeconds (2f);
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds (1.5f);
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", 0, "time", 0.8f));
		// The upright sprite is restored as the bottle turns back. The bottle then slides to local
		// (231, -163) and is passed to UntaggedNextItem.
		image.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Gameplay_3/water_bottle");
		yield return new WaitForSeconds (1);
		iTween.MoveTo(image, iTween.Hash("position",new Vector3(231f, -163f, 0), "time", 0.25, "islocal",true));
		UntaggedNextItem (image.gameObject);
	}

	/// <summary>
	/// Follows the oil pour mirrored to z 76, with a 4 s water fade. The bottle returns to (388,
	/// -178), and UntaggedNextItem receives tableWater rather than the image itself.
	/// </summary>
	IEnumerator WaterPouringAnimation(GameObject image){
		yield return new WaitForSeconds (0.5f);
		MSState.audioClipSound (7, 0);
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", 76, "time", 0.8f));
		image.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Gameplay/jug_sprite_6");
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("water").GetComponent<Image> ().CrossFadeAlpha (1, 4f, true);
		yield return new WaitForSeconds (4f);
		image.transform.GetChild (0).GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds (1.5f);
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", 0, "time", 0.8f));
		image.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Gameplay/water_bottle");
		yield return new WaitForSeconds (1);
		iTween.MoveTo(image, iTween.Hash("position",new Vector3(388f, -178f, 0), "time", 0.25, "islocal",true));
		UntaggedNextItem (GameObject.Find("tableWater").gameObject);
	}
	/// <summary>
	/// Strokes the item between two points offset from bread. With a 0.5 s PingPong tween, the 2 s
	/// wait covers four legs, two full strokes, before the jam fades in over 2 s.
	/// </summary>
	IEnumerator JamAnimation(GameObject image){
		yield return new WaitForSeconds (0.25f);
		image.AddComponent<TweenPosition> ();
		// from and to are computed once from bread's position at this moment, so moving the bread
		// later doesn't move the strokes.
		image.GetComponent<TweenPosition> ().from = GameObject.Find ("bread").transform.localPosition - new Vector3 (30, 151, 0);
		image.GetComponent<TweenPosition> ().to = GameObject.Find ("bread").transform.localPosition - new Vector3 (-78, 197, 0);
		image.GetComponent<TweenPosition> ().duration = 0.5f;
		image.GetComponent<TweenPosition> ().enabled = true;
		image.GetComponent<TweenPosition> ().style = UITweener.Style.PingPong;
		yield return new WaitForSeconds (2f);
		Destroy (image.GetComponent<TweenPosition> ());
		GameObject.Find ("jam").GetComponent<Image> ().CrossFadeAlpha (1, 2f, true);
		StartCoroutine ("MoveBackObj", image.gameObject);
	}
	/// <summary>
	/// Same steps as JamAnimation except that butter fades in; MoveBackObj tells the two apart by
	/// the item's name.
	/// </summary>
	IEnumerator ButterAnimation(GameObject image){
		yield return new WaitForSeconds (0.25f);
		image.AddComponent<TweenPosition> ();
		image.GetComponent<TweenPosition> ().from = GameObject.Find ("bread").transform.localPosition - new Vector3 (30, 151, 0);
		image.GetComponent<TweenPosition> ().to = GameObject.Find ("bread").transform.localPosition - new Vector3 (-78, 197, 0);
		image.GetComponent<TweenPosition> ().duration = 0.5f;
		image.GetComponent<TweenPosition> ().enabled = true;
		image.GetComponent<TweenPosition> ().style = UITweener.Style.PingPong;
		yield return new WaitForSeconds (2f);
		Destroy (image.GetComponent<TweenPosition> ());
		GameObject.Find ("butter").GetComponent<Image> ().CrossFadeAlpha (1, 2f, true);
		StartCoroutine ("MoveBackObj", image.gameObject);
	}
	/// <summary>
	/// Returns an item to a fixed local position chosen by its name and then calls
	/// UntaggedNextItem. Any name other than movingJam, movingButter or tableMilk makes the
	/// coroutine end after its first wait with no effect.
	/// </summary>
	IEnumerator MoveBackObj(GameObject image){
		yield return new WaitForSeconds (0.25f);
		if(image.name == "movingJam"){
			image.AddComponent<TweenPosition> ();
			image.GetComponent<TweenPosition> ().enabled = true;
			image.GetComponent<TweenPosition> ().duration = 0.25f;
			image.GetComponent<TweenPosition> ().from = image.transform.localPosition;
			image.GetComponent<TweenPosition> ().to = new Vector3 (-411, -124, 0);
			yield return new WaitForSeconds (0.25f);
			Destroy (image.GetComponent<TweenPosition> ());
			// Jam and butter items are hidden once back, while tableMilk stays visible.
			image.GetComponent<Image> ().enabled = false;
			UntaggedNextItem (image.gameObject);
		}else if(image.name == "movingButter"){
			image.AddComponent<TweenPosition> ();
			image.GetComponent<TweenPosition> ().enabled = true;
			image.GetComponent<TweenPosition> ().duration = 0.25f;
			image.GetComponent<TweenPosition> ().from = image.transform.localPosition;
			image.GetComponent<TweenPosition> ().to = new Vector3 (-443, -200, 0);
			yield return new WaitForSeconds (0.25f);
			Destroy (image.GetComponent<TweenPosition> ());
			image.GetComponent<Image> ().enabled = false;
			UntaggedNextItem (image.gameObject);
		}else if(image.name == "tableMilk"){
			// The extra 1.75 s lets the jug finish the delayed rotation started by the milk
			// coroutines before it slides.
			yield return new WaitForSeconds (1.75f);
			image.AddComponent<TweenPosition> ();
			image.GetComponent<TweenPosition> ().enabled = true;
			image.GetComponent<TweenPosition> ().duration = 0.25f;
			image.GetComponent<TweenPosition> ().from = image.transform.localPosition;
			image.GetComponent<TweenPosition> ().to = new Vector3 (456, -184, 0);
			yield return new WaitForSeconds (0.25f);
			Destroy (image.GetComponent<TweenPosition> ());
			UntaggedNextItem (image.gameObject);
		}
	}
	/// <summary>
	/// Pours cornflakes for 2.5 s, then shows the bowl image and steps it through two more frames
	/// at 0.5 s each. movingCorn is turned upright, moved back to (-394, -34), hidden, and replaced
	/// by the tableCornFlakes image.
	/// </summary>
	IEnumerator CornBowlAnimation(GameObject image){
		yield return new WaitForSeconds (0.5f);
		MSState.audioClipSound (7, 0);
		GameObject.Find ("cornParticle").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (2.5f);
		GameObject.Find ("cornParticle").GetComponent<ParticleSystem> ().Stop ();
		image.GetComponent<Image> ().enabled = true;
		yield return new WaitForSeconds (0.5f);
		image.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Gameplay/cornflakes/cornflakes_2");
		yield return new WaitForSeconds (0.5f);
		image.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Gameplay/cornflakes/cornflakes_3");
		yield return new WaitForSeconds (0.5f);
		iTween.RotateTo (GameObject.Find ("movingCorn").gameObject, iTween.Hash ("z", 0, "time", 0.25f, "delay", 0.25f));
		yield return new WaitForSeconds (0.5f);
		iTween.MoveTo(GameObject.Find("movingCorn").gameObject, iTween.Hash("position",new Vector3(-394f, -34f, 0), "time", 0.25, "islocal",true));
		yield return new WaitForSeconds (0.25f);
		GameObject.Find ("movingCorn").GetComponent<Image> ().enabled = false;
		GameObject.Find ("tableCornFlakes").GetComponent<Image> ().enabled = true;
		UntaggedNextItem (GameObject.Find("movingCorn").gameObject);
	}
	/// <summary>
	/// Cooks by cross-fading: raw pieces fade out over 12 s while cooked ones fade in over 10 s, so
	/// for the last 2 s only the cooked image shows at full alpha. The cooked objects must already
	/// carry a TweenPosition, which is enabled during cooking and destroyed at 12 s. Unlike the
	/// other pan dishes, the raw image here stays enabled at alpha 0.
	/// </summary>
	IEnumerator NuggetsAnimationStart(GameObject image){
		yield return new WaitForSeconds (0.3f);
		StartCoroutine ("PanTimerAnimationStart");
		GameObject.Find ("cookingParticles").GetComponent<ParticleSystem> ().Play ();

		image.GetComponent<Image>().CrossFadeAlpha (0, 12f, true);
		GameObject.Find ("panNuggetDone2").GetComponent<Image> ().CrossFadeAlpha (1, 10f, true);
		GameObject.Find ("panNuggetDone2").GetComponent<TweenPosition> ().enabled = true;

		GameObject.Find ("panNugget1").GetComponent<Image> ().CrossFadeAlpha (0, 12f, true);
		GameObject.Find ("panNuggetDone1").GetComponent<Image> ().CrossFadeAlpha (1, 10f, true);
		GameObject.Find ("panNuggetDone1").GetComponent<TweenPosition> ().enabled = true;

		yield return new WaitForSeconds (12f);
		GameObject.Find ("panOil").GetComponent<Image> ().CrossFadeAlpha (0, 1f, true);
		Destroy (GameObject.Find ("panNuggetDone1").GetComponent<TweenPosition> ());
		Destroy (GameObject.Find ("panNuggetDone2").GetComponent<TweenPosition> ());
		GameObject.Find ("cookingParticles").GetComponent<ParticleSystem> ().Stop ();

		yield return new WaitForSeconds (1f);
		GameObject.Find ("panNuggetDone1").tag = "Untagged";
		GameObject.Find ("panNuggetDone2").tag = "Untagged";
		// Both cooked pieces are untagged, then HintPosition gets the raw image with spots offset
		// from tablePanGp2 and slabGp2.
		HintPosition (GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(250, -281, 0), GameObject.Find ("slabGp2").transform.localPosition, image.gameObject);
	}
	/// <summary>
	/// Same steps as NuggetsAnimationStart for a single patty. Afterwards the raw image is
	/// disabled, and the hint spots use the patty's own offsets.
	/// </summary>
	IEnumerator PattyAnimationStart(GameObject image){
		yield return new WaitForSeconds (0.3f);
		StartCoroutine ("PanTimerAnimationStart");
		GameObject.Find ("cookingParticles").GetComponent<ParticleSystem> ().Play ();

		image.GetComponent<Image>().CrossFadeAlpha (0, 12f, true);
		GameObject.Find ("panPattyDone").GetComponent<Image> ().CrossFadeAlpha (1, 10f, true);
		GameObject.Find ("panPattyDone").GetComponent<TweenPosition> ().enabled = true;

		yield return new WaitForSeconds (12f);
		GameObject.Find ("panOil").GetComponent<Image> ().CrossFadeAlpha (0, 1f, true);
		Destroy (GameObject.Find ("panPattyDone").GetComponent<TweenPosition> ());
		GameObject.Find ("cookingParticles").GetComponent<ParticleSystem> ().Stop ();

		yield return new WaitForSeconds (1f);
		image.GetComponent<Image> ().enabled = false;
		GameObject.Find ("panPattyDone").tag = "Untagged";
		HintPosition (GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(425, -258, 0), GameObject.Find ("slabGp2").transform.localPosition + new Vector3(93f, 51f, 0), image.gameObject);
	}
	/// <summary>
	/// Same cooking steps as the patty. The hint spot from tablePanGp2 matches the patty's, but
	/// slabGp2's position is used with no offset.
	/// </summary>
	IEnumerator BaconAnimationStart(GameObject image){
		yield return new WaitForSeconds (0.3f);
		StartCoroutine ("PanTimerAnimationStart");
		GameObject.Find ("cookingParticles").GetComponent<ParticleSystem> ().Play ();

		image.GetComponent<Image>().CrossFadeAlpha (0, 12f, true);
		GameObject.Find ("panBaconDone").GetComponent<Image> ().CrossFadeAlpha (1, 10f, true);
		GameObject.Find ("panBaconDone").GetComponent<TweenPosition> ().enabled = true;

		yield return new WaitForSeconds (12f);
		GameObject.Find ("panOil").GetComponent<Image> ().CrossFadeAlpha (0, 1f, true);
		Destroy (GameObject.Find ("panBaconDone").GetComponent<TweenPosition> ());
		GameObject.Find ("cookingParticles").GetComponent<ParticleSystem> ().Stop ();

		yield return new WaitForSeconds (1f);
		image.GetComponent<Image> ().enabled = false;
		GameObject.Find ("panBaconDone").tag = "Untagged";
		HintPosition (GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(425, -258, 0), GameObject.Find ("slabGp2").transform.localPosition, image.gameObject);
	}
	/// <summary>
	/// Same cooking steps for beans, with hint spots offset by (230, -270) from tablePanGp2 and
	/// (54, 52) from slabGp2.
	/// </summary>
	IEnumerator BeansAnimationStart(GameObject image){
		yield return new WaitForSeconds (0.3f);
		StartCoroutine ("PanTimerAnimationStart");
		GameObject.Find ("cookingParticles").GetComponent<ParticleSystem> ().Play ();

		image.GetComponent<Image>().CrossFadeAlpha (0, 12f, true);
		GameObject.Find ("panBeansDone").GetComponent<Image> ().CrossFadeAlpha (1, 10f, true);
		GameObject.Find ("panBeansDone").GetComponent<TweenPosition> ().enabled = true;

		yield return new WaitForSeconds (12f);
		GameObject.Find ("panOil").GetComponent<Image> ().CrossFadeAlpha (0, 1f, true);
		Destroy (GameObject.Find ("panBeansDone").GetComponent<TweenPosition> ());
		GameObject.Find ("cookingParticles").GetComponent<ParticleSystem> ().Stop ();

		yield return new WaitForSeconds (1f);
		image.GetComponent<Image> ().enabled = false;
		GameObject.Find ("panBeansDone").tag = "Untagged";
		HintPosition (GameObject.Find("tablePanGp2").transform.localPosition + new Vector3(230, -270, 0), GameObject.Find ("slabGp2").transform.localPosition + new Vector3(54, 52, 0), image.gameObject);
	}

	/// <summary>
	/// Slides movingEgg to gObj's position plus (409, -247) while turning it to z 271. It is then
	/// cross-faded into panEgg over 1 s, and panEgg into friedEgg over 3 s with the cooking
	/// particles running; movingEgg is disabled once its fade ends.
	/// </summary>
	IEnumerator EggFadeInAnimation(GameObject gObj){
		yield return new WaitForSeconds (0.5f);
		iTween.MoveTo(GameObject.Find("movingEgg").gameObject, iTween.Hash("position",gObj.transform.localPosition + new Vector3 (409, -247, 0), "time", 0.5, "islocal",true));
		iTween.RotateTo (GameObject.Find ("movingEgg").gameObject, iTween.Hash ("z", 271, "time", 0.5, "islocal",true));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("movingEgg").GetComponent<Image> ().CrossFadeAlpha (0, 1, true);
		GameObject.Find ("panEgg").GetComponent<Image> ().CrossFadeAlpha (1, 1, true);
		yield return new WaitForSeconds (1f);
		GameObject.Find ("movingEgg").GetComponent<Image> ().enabled = false;
		GameObject.Find ("cookingParticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("panEgg").GetComponent<Image> ().CrossFadeAlpha (0, 3, true);
		GameObject.Find ("friedEgg").GetComponent<Image> ().CrossFadeAlpha (1, 3, true);
		yield return new WaitForSeconds (3f);
		GameObject.Find ("cookingParticles").GetComponent<ParticleSystem> ().Stop ();
	}

	/// <summary>
	/// Tilts the jug to z 48 and pours for 5 s while rawCream fades in. After 3 s more it is set
	/// upright, moved to (266, -131), and CloseBucketAnimation is started on waffleMachineTop.
	/// </summary>
	IEnumerator WaffleCreamAnimation(GameObject image){
		yield return new WaitForSeconds (0.5f);
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", 48, "time", 0.25f));
		GameObject.Find ("waffleJugParticles").GetComponent<ParticleSystem> ().Play ();
		MSState.audioClipSound (7, 0);
		GameObject.Find ("rawCream").GetComponent<Image> ().CrossFadeAlpha (1, 5f, true);
		yield return new WaitForSeconds (5f);
		GameObject.Find ("waffleJugParticles").GetComponent<ParticleSystem> ().Stop ();
		yield return new WaitForSeconds (3f);
		iTween.RotateTo (image.gameObject, iTween.Hash ("z", 0, "time", 0.25f));
		yield return new WaitForSeconds (1);
		iTween.MoveTo(image, iTween.Hash("position",new Vector3(266f, -131f, 0), "time", 0.25, "islocal",true));
		StartCoroutine ("CloseBucketAnimation", GameObject.Find ("waffleMachineTop").gameObject);
	}
}
