/*
 * Drives a level-selection screen: on start it shows the saved coin and gem totals, seeds or
 * reloads the per-level star and unlock arrays through PlayerPrefs, and may schedule an
 * interstitial ad request. Tapping a primary category stores it in StaticVariables.MainLevel and
 * runs a tween sequence that either swaps in the secondary level panel with stars filled in, or
 * loads the dish-washing scene for category 3. Tapping a level goes through
 * CheckForCoinsAvailability, which either loads a gameplay scene or opens an out-of-coins popup
 * that can chain into an earn-gems popup. Every scene load here is preceded by ShowInterstitial.
 */
using UnityEngine;
using System.Collections;
using GSSAndroidInApp;
using System.Linq;
using GoogleMobileAds.Api;

public class SelectionScript : MonoBehaviour, IinAppPurchaseEvents
{
    /// <summary>
    /// Static, so the loaded ad outlives this component when the scene changes; it stays null until
    /// RequestInterstitial first runs, which is why ShowInterstitial checks for null before
    /// IsLoaded.
    /// </summary>
    private static InterstitialAd interstitial;

    /// <summary>
    /// Looked up by object name in Start, so the scene needs a GameObject named SoundEffects
    /// carrying that component before either click handler can play its tap sound.
    /// </summary>
    private SoundEffects MSState;
    /// <summary>
    /// Index 0 is the primary category panel and index 1 the secondary level panel;
    /// PrimaryButtonsAniamtions hides the first and shows the second.
    /// </summary>
    public GameObject[] LevelsCategory;
    /// <summary>
    /// PrimaryLevel1 to PrimaryLevel3 are the three category buttons that are animated together;
    /// lockObj covers PrimaryLevel2 until category 2 is unlocked by purchase or by the saved
    /// Category2Unlocked flag.
    /// </summary>
    public GameObject PrimaryLevel1, PrimaryLevel2, PrimaryLevel3,
    OutOfCoinsPopup, EarnGemsPopup,lockObj;

    void Start()
    {
        MSState = GameObject.Find("SoundEffects").GetComponent<SoundEffects>();

        // The intro wobble only plays while this flag is true; CheckForCoinsAvailability sets it
        // to false whenever a level is picked.
        if (StaticVariables.isSelectionScreen == true)
            StartCoroutine("MainLevelAnimations");

        SetValues(PlayerPrefs.GetInt("TotalCoins"), PlayerPrefs.GetInt("TotalGems"), StaticVariables.MainLevel, StaticVariables.level);

        // OnlyOnce reads 0 while the key is absent, so the first launch writes the default arrays
        // from StaticVariables into PlayerPrefs; every later launch replaces the statics with the
        // saved copies, which is how stars and unlocks carry over between sessions.
        if (PlayerPrefs.GetInt("OnlyOnce") == 0)
        {
            PlayerPrefs.SetInt("OnlyOnce", 1);
            PlayerPrefsX.SetIntArray("Storage1", StaticVariables.SelectionScreenStarArray1);
            PlayerPrefsX.SetIntArray("Storage2", StaticVariables.SelectionScreenStarArray2);
            PlayerPrefsX.SetIntArray("LevelUnlockedPrev1", StaticVariables.LevelUnlockedPreviously1);
            PlayerPrefsX.SetIntArray("LevelUnlockedPrev2", StaticVariables.LevelUnlockedPreviously2);
        }
        else
        {
            StaticVariables.SelectionScreenStarArray1 = PlayerPrefsX.GetIntArray("Storage1");
            StaticVariables.SelectionScreenStarArray2 = PlayerPrefsX.GetIntArray("Storage2");
            StaticVariables.LevelUnlockedPreviously1 = PlayerPrefsX.GetIntArray("LevelUnlockedPrev1");
            StaticVariables.LevelUnlockedPreviously2 = PlayerPrefsX.GetIntArray("LevelUnlockedPrev2");
        }

        // Restores on later launches the unlock that PurchaseSuccessful saved, since the purchase
        // callback itself does not run again.
        if (PlayerPrefs.GetInt("Category2Unlocked") == 1)
        {
            lockObj.SetActive(false);
            PrimaryLevel2.GetComponent<UnityEngine.UI.Button>().interactable = true;
        }

        // The ad request is scheduled through CallAd only when this scene is build index 1.
        if (Application.loadedLevel == 1)
        {
            print("loadedLevel : " + Application.loadedLevel);
           StartCoroutine("CallAd");
        }
    }

    void Update()
    {

    }
    /// <summary>
    /// Requests an interstitial three seconds after being started; until that load completes,
    /// ShowInterstitial takes its fallback branch.
    /// </summary>
    IEnumerator CallAd()
    {
        yield return new WaitForSeconds(3);
        print("Admob");
                   RequestInterstitial();
    }

    /// <summary>
    /// Wobbles the three category buttons: their TweenRotation runs forward from 0.4 s, plays in
    /// reverse from 0.9 s, and from 1.4 s iTween rotates each back to z = 0 over one second, so
    /// they end level whatever angle the tweens left.
    /// </summary>
    IEnumerator MainLevelAnimations()
    {
        yield return new WaitForSeconds(0.4f);
        PrimaryLevel1.GetComponent<TweenRotation>().enabled = true;
        PrimaryLevel2.GetComponent<TweenRotation>().enabled = true;
        PrimaryLevel3.GetComponent<TweenRotation>().enabled = true;
        yield return new WaitForSeconds(0.5f);

        // Reverse this animation
        PrimaryLevel1.GetComponent<TweenRotation>().PlayReverse();
        PrimaryLevel2.GetComponent<TweenRotation>().PlayReverse();
        PrimaryLevel3.GetComponent<TweenRotation>().PlayReverse();
        yield return new WaitForSeconds(0.5f);
        iTween.RotateTo(PrimaryLevel1.gameObject, iTween.Hash("z", 0, "time", 1f));
        iTween.RotateTo(PrimaryLevel2.gameObject, iTween.Hash("z", 0, "time", 1f));
        iTween.RotateTo(PrimaryLevel3.gameObject, iTween.Hash("z", 0, "time", 1f));

    }
    /// <summary>
    /// Starts the purchase of the unlock-all product with this component as the event receiver; the
    /// result comes back through PurchaseSuccessful.
    /// </summary>
    public void UnlockScreen()
    {
        AndroidInAppPurchases.PurchaseItem("com.syrinia.royal.princess.breakfast.unlockall",this);
    }
    /// <summary>
    /// The tag is stored before the animation starts so PrimaryButtonsAniamtions can branch on it
    /// after its delays. The coroutine is started by its string name, so renaming that method means
    /// changing this string too.
    /// </summary>
    public void PrimaryCategoryClicked(int tag)
    {
        StaticVariables.MainLevel = tag;
        MSState.audioClipSound(1, 0);
        StartCoroutine("PrimaryButtonsAniamtions");
    }
    /// <summary>
    /// Two-stage exit for the category buttons: a 0.15 s nudge (buttons 1 and 3 down 40 units,
    /// button 2 up 40), then a 0.2 s fling of 750 units the opposite way. Each stage adds a fresh
    /// TweenPosition, takes from and to off the current local position, and destroys the component
    /// once its duration has passed, so the next stage starts where the last one ended.
    /// </summary>
    IEnumerator PrimaryButtonsAniamtions()
    {
        yield return new WaitForSeconds(0.3f);

        PrimaryLevel1.AddComponent<TweenPosition>();
        PrimaryLevel1.GetComponent<TweenPosition>().from = PrimaryLevel1.transform.localPosition;
        PrimaryLevel1.GetComponent<TweenPosition>().to = new Vector2(PrimaryLevel1.transform.localPosition.x, PrimaryLevel1.transform.localPosition.y - 40);
        PrimaryLevel1.GetComponent<TweenPosition>().duration = 0.15f;
        PrimaryLevel1.GetComponent<TweenPosition>().enabled = true;

        PrimaryLevel2.AddComponent<TweenPosition>();
        PrimaryLevel2.GetComponent<TweenPosition>().from = PrimaryLevel2.transform.localPosition;
        PrimaryLevel2.GetComponent<TweenPosition>().to = new Vector2(PrimaryLevel2.transform.localPosition.x, PrimaryLevel2.transform.localPosition.y + 40);
        PrimaryLevel2.GetComponent<TweenPosition>().duration = 0.15f;
        PrimaryLevel2.GetComponent<TweenPosition>().enabled = true;

        PrimaryLevel3.AddComponent<TweenPosition>();
        PrimaryLevel3.GetComponent<TweenPosition>().from = PrimaryLevel3.transform.localPosition;
        PrimaryLevel3.GetComponent<TweenPosition>().to = new Vector2(PrimaryLevel3.transform.localPosition.x, PrimaryLevel3.transform.localPosition.y - 40);
        PrimaryLevel3.GetComponent<TweenPosition>().duration = 0.15f;
        PrimaryLevel3.GetComponent<TweenPosition>().enabled = true;

        yield return new WaitForSeconds(0.15f);
        Destroy(PrimaryLevel1.GetComponent<TweenPosition>());
        Destroy(PrimaryLevel2.GetComponent<TweenPosition>());
        Destroy(PrimaryLevel3.GetComponent<TweenPosition>());

        // Destroy takes effect at the end of the frame, so this short wait keeps the GetComponent
        // calls below from finding the tween that was just destroyed.
        yield return new WaitForSeconds(0.01f);

        PrimaryLevel1.AddComponent<TweenPosition>();
        PrimaryLevel1.GetComponent<TweenPosition>().from = PrimaryLevel1.transform.localPosition;
        PrimaryLevel1.GetComponent<TweenPosition>().to = new Vector2(PrimaryLevel1.transform.localPosition.x, PrimaryLevel1.transform.localPosition.y + 750);
        PrimaryLevel1.GetComponent<TweenPosition>().duration = 0.2f;
        PrimaryLevel1.GetComponent<TweenPosition>().enabled = true;

        PrimaryLevel2.AddComponent<TweenPosition>();
        PrimaryLevel2.GetComponent<TweenPosition>().from = PrimaryLevel2.transform.localPosition;
        PrimaryLevel2.GetComponent<TweenPosition>().to = new Vector2(PrimaryLevel2.transform.localPosition.x, PrimaryLevel2.transform.localPosition.y - 750);
        PrimaryLevel2.GetComponent<TweenPosition>().duration = 0.2f;
        PrimaryLevel2.GetComponent<TweenPosition>().enabled = true;

        PrimaryLevel3.AddComponent<TweenPosition>();
        PrimaryLevel3.GetComponent<TweenPosition>().from = PrimaryLevel3.transform.localPosition;
        PrimaryLevel3.GetComponent<TweenPosition>().to = new Vector2(PrimaryLevel3.transform.localPosition.x, PrimaryLevel3.transform.localPosition.y + 750);
        PrimaryLevel3.GetComponent<TweenPosition>().duration = 0.2f;
        PrimaryLevel3.GetComponent<TweenPosition>().enabled = true;

        yield return new WaitForSeconds(0.2f);
        Destroy(PrimaryLevel1.GetComponent<TweenPosition>());
        Destroy(PrimaryLevel2.GetComponent<TweenPosition>());
        Destroy(PrimaryLevel3.GetComponent<TweenPosition>());

        // After a one-second pause the scene branches on the category stored by
        // PrimaryCategoryClicked.
        yield return new WaitForSeconds(1);

        if (StaticVariables.MainLevel != 3)
        {
            LevelsCategory[0].SetActive(false);
            LevelsCategory[1].SetActive(true);

            // Stars are shown by enabling the first N child images of each level_i object, where N
            // is that level's saved star count; a count of 2 for level 3 enables children 0 and 1
            // of level_3. Levels 1 to 10 read array indices 0 to 9.
            if (StaticVariables.MainLevel == 1)
                for (int i = 1; i <= 10; i++)
                    for (int j = 0; j < StaticVariables.SelectionScreenStarArray1[i - 1]; j++)
                        GameObject.Find("level_" + i).transform.GetChild(j).GetComponent<UnityEngine.UI.Image>().enabled = true;


            if (StaticVariables.MainLevel == 2)
                for (int i = 1; i <= 10; i++)
                    for (int j = 0; j < StaticVariables.SelectionScreenStarArray2[i - 1]; j++)
                        GameObject.Find("level_" + i).transform.GetChild(j).GetComponent<UnityEngine.UI.Image>().enabled = true;
        }
        else
        {
            // Category 3 skips the level panel and goes straight to the dish-washing scene.
            StaticVariables.gamePlayNo = 3;
            ShowInterstitial();
            Application.LoadLevel("DishWashingScreen");
        }


        // levelBg is looked up only here because GameObject.Find returns only active objects, and
        // the secondary panel was activated above.
        yield return new WaitForSeconds(0.2f);
        StartCoroutine("SecondaryBgAnimation", GameObject.Find("levelBg").gameObject);

    }
    /// <summary>
    /// Flips the given image in from 90 degrees about the x axis to flat over 0.2 s, then removes
    /// the tween.
    /// </summary>
    IEnumerator SecondaryBgAnimation(GameObject image)
    {
        yield return new WaitForSeconds(0.1f);
        image.AddComponent<TweenRotation>();
        image.GetComponent<TweenRotation>().from = new Vector3(90, 0, 0);
        image.GetComponent<TweenRotation>().to = new Vector3(0, 0, 0);
        image.GetComponent<TweenRotation>().duration = 0.2f;
        image.GetComponent<TweenRotation>().enabled = true;
        yield return new WaitForSeconds(0.2f);
        Destroy(image.GetComponent<TweenRotation>());
    }
    /// <summary>
    /// The tag is the 1-based level number; CheckForCoinsAvailability indexes the per-level arrays
    /// with level − 1, so tags must lie within their lengths.
    /// </summary>
    public void SecondaryCategoryClicked(int tag)
    {
        StaticVariables.level = tag;
        MSState.audioClipSound(1, 0);
        Debug.Log("levelNo : " + StaticVariables.level);
        CheckForCoinsAvailability();
    }
    /// <summary>
    /// For categories 1 and 2, a level already marked in the matching LevelUnlockedPreviously array
    /// loads its gameplay scene directly. Otherwise the level is bought when both saved totals
    /// cover CoinsPerLevelArray and GemsPerLevelArray at level − 1: the unlock flag is set and
    /// saved, then coins and gems are deducted and the scene is loaded. If either total falls
    /// short, the out-of-coins popup opens instead. Any other MainLevel value only clears
    /// isSelectionScreen.
    /// </summary>
    public void CheckForCoinsAvailability()
    {
        if (StaticVariables.MainLevel == 1)
        {
            if (StaticVariables.LevelUnlockedPreviously1[(StaticVariables.level - 1)] == 0)
            {
                // With 120 coins and 3 gems and a level costing 100 coins and 2 gems, the check
                // passes and 20 coins and 1 gem remain; with only 1 gem it fails even though the
                // coins suffice.
                if (PlayerPrefs.GetInt("TotalCoins") >= StaticVariables.CoinsPerLevelArray[(StaticVariables.level - 1)] &&
                    PlayerPrefs.GetInt("TotalGems") >= StaticVariables.GemsPerLevelArray[(StaticVariables.level - 1)])
                {
                    StaticVariables.LevelUnlockedPreviously1[(StaticVariables.level - 1)] = 1;
                    PlayerPrefsX.SetIntArray("LevelUnlockedPrev1", StaticVariables.LevelUnlockedPreviously1);

                    PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - StaticVariables.CoinsPerLevelArray[(StaticVariables.level - 1)]);
                    PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") - StaticVariables.GemsPerLevelArray[(StaticVariables.level - 1)]);
                    StaticVariables.gamePlayNo = 1;
                    ShowInterstitial();
                    Application.LoadLevel("GamePlay1");

                }
                else
                {
                    // From level 5 up the popup uses the coin-and-gem artwork, moves the coin text
                    // 95 units left and shows the gem cost; below level 5 only the coin cost is
                    // shown, at the popup's x position.
                    if (StaticVariables.level >= 5)
                    {
                        OutOfCoinsPopup.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Level_Screen/Out of coins popup/coin_bar_popup");
                        GameObject.Find("CoinsText").transform.localPosition = (new Vector2(OutOfCoinsPopup.transform.localPosition.x - 95, OutOfCoinsPopup.transform.localPosition.y + 30));
                        GameObject.Find("GemsText").GetComponent<UnityEngine.UI.Text>().enabled = true;
                        // {0:00} pads to at least two digits, so a cost of 5 shows as 05.
                        GameObject.Find("GemsText").GetComponent<UnityEngine.UI.Text>().text = string.Format("{0:00}", StaticVariables.GemsPerLevelArray[(StaticVariables.level - 1)]);

                    }
                    else
                    {
                        OutOfCoinsPopup.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Level_Screen/Out of coins popup/coin_popup");
                        GameObject.Find("CoinsText").transform.localPosition = (new Vector2(OutOfCoinsPopup.transform.localPosition.x, OutOfCoinsPopup.transform.localPosition.y + 30));
                        GameObject.Find("GemsText").GetComponent<UnityEngine.UI.Text>().enabled = false;
                    }
                    GameObject.Find("CoinsText").GetComponent<UnityEngine.UI.Text>().text = string.Format("{0:00}", StaticVariables.CoinsPerLevelArray[(StaticVariables.level - 1)]);
                    StartCoroutine("OutOfCoinsPopupOpenAnim", OutOfCoinsPopup.gameObject);
                }
            }
            else
            {
                // Category 1 levels play in GamePlay1 with gamePlayNo 1; the category 2 branch
                // below uses GamePlay3 with gamePlayNo 2.
                StaticVariables.gamePlayNo = 1;
                ShowInterstitial();
                Application.LoadLevel("GamePlay1");
            }
        }

        else if (StaticVariables.MainLevel == 2)
        {
            // Mirrors the category 1 branch with the second unlock array and its own PlayerPrefs
            // key; both categories read the same cost arrays.
            if (StaticVariables.LevelUnlockedPreviously2[(StaticVariables.level - 1)] == 0)
            {
                if (PlayerPrefs.GetInt("TotalCoins") >= StaticVariables.CoinsPerLevelArray[(StaticVariables.level - 1)] &&
                    PlayerPrefs.GetInt("TotalGems") >= StaticVariables.GemsPerLevelArray[(StaticVariables.level - 1)])
                {
                    StaticVariables.LevelUnlockedPreviously2[(StaticVariables.level - 1)] = 1;
                    PlayerPrefsX.SetIntArray("LevelUnlockedPrev2", StaticVariables.LevelUnlockedPreviously2);

                    PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - StaticVariables.CoinsPerLevelArray[(StaticVariables.level - 1)]);
                    PlayerPrefs.SetInt("TotalGems", PlayerPrefs.GetInt("TotalGems") - StaticVariables.GemsPerLevelArray[(StaticVariables.level - 1)]);
                    StaticVariables.gamePlayNo = 2;
                    ShowInterstitial();
                    Application.LoadLevel("GamePlay3");
                }
                else
                {
                    if (StaticVariables.level >= 5)
                    {
                        OutOfCoinsPopup.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Level_Screen/Out of coins popup/coin_bar_popup");
                        GameObject.Find("CoinsText").transform.localPosition = (new Vector2(OutOfCoinsPopup.transform.localPosition.x - 95, OutOfCoinsPopup.transform.localPosition.y + 30));
                        GameObject.Find("GemsText").GetComponent<UnityEngine.UI.Text>().enabled = true;
                        GameObject.Find("GemsText").GetComponent<UnityEngine.UI.Text>().text = string.Format("{0:00}", StaticVariables.GemsPerLevelArray[(StaticVariables.level - 1)]);

                    }
                    else
                    {
                        OutOfCoinsPopup.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Level_Screen/Out of coins popup/coin_popup");
                        GameObject.Find("CoinsText").transform.localPosition = (new Vector2(OutOfCoinsPopup.transform.localPosition.x, OutOfCoinsPopup.transform.localPosition.y + 30));
                        GameObject.Find("GemsText").GetComponent<UnityEngine.UI.Text>().enabled = false;
                    }
                    GameObject.Find("CoinsText").GetComponent<UnityEngine.UI.Text>().text = string.Format("{0:00}", StaticVariables.CoinsPerLevelArray[(StaticVariables.level - 1)]);
                    StartCoroutine("OutOfCoinsPopupOpenAnim", OutOfCoinsPopup.gameObject);
                }
            }
            else
            {
                StaticVariables.gamePlayNo = 2;
                ShowInterstitial();
                Application.LoadLevel("GamePlay3");
            }
        }
        // Because this runs on every call, returning to this scene skips the intro wobble in Start
        // while the flag stays false.
        StaticVariables.isSelectionScreen = false;
    }
    /// <summary>
    /// Turns on the TransBgPopups dimmer, pops the popup from zero to 1.2 times its size over 0.2
    /// s, then settles it to full size over 0.08 s. The last tween stays on the object, and the
    /// close animation destroys it first.
    /// </summary>
    IEnumerator OutOfCoinsPopupOpenAnim(GameObject obj)
    {
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("TransBgPopups").GetComponent<UnityEngine.UI.Image>().enabled = true;
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector3(0, 0, 0);
        obj.GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
        obj.GetComponent<TweenScale>().duration = 0.2f;
        obj.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.2f);
        Destroy(obj.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector3(1.2f, 1.2f, 1.2f);
        obj.GetComponent<TweenScale>().to = new Vector3(1, 1, 1);
        obj.GetComponent<TweenScale>().duration = 0.08f;
        obj.GetComponent<TweenScale>().enabled = true;
    }
    public void coinOkButtonClicked(GameObject obj)
    {
        StartCoroutine("OutOfCoinsPopupCloseAnim");
    }
    /// <summary>
    /// Reverses the open animation: it removes the settle tween, disables okButton while it runs,
    /// grows the popup to 1.2 times then shrinks it to zero, and re-enables the button. From level
    /// 5 up it then opens the earn-gems popup and leaves the dimmer on; below 5 it hides the
    /// dimmer.
    /// </summary>
    IEnumerator OutOfCoinsPopupCloseAnim()
    {
        yield return new WaitForSeconds(0.01f);
        Destroy(OutOfCoinsPopup.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        GameObject.Find("okButton").GetComponent<UnityEngine.UI.Button>().interactable = false;
        OutOfCoinsPopup.AddComponent<TweenScale>();
        OutOfCoinsPopup.GetComponent<TweenScale>().from = new Vector3(1, 1, 1);
        OutOfCoinsPopup.GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
        OutOfCoinsPopup.GetComponent<TweenScale>().duration = 0.08f;
        OutOfCoinsPopup.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.08f);
        Destroy(OutOfCoinsPopup.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        OutOfCoinsPopup.AddComponent<TweenScale>();
        OutOfCoinsPopup.GetComponent<TweenScale>().from = new Vector3(1.2f, 1.2f, 1.2f);
        OutOfCoinsPopup.GetComponent<TweenScale>().to = new Vector3(0, 0, 0);
        OutOfCoinsPopup.GetComponent<TweenScale>().duration = 0.2f;
        OutOfCoinsPopup.GetComponent<TweenScale>().enabled = true;

        // Waiting 0.21 s instead of 0.2 s lets the shrink tween pass its duration before it is
        // destroyed.
        yield return new WaitForSeconds(0.21f);
        Destroy(OutOfCoinsPopup.GetComponent<TweenScale>());
        GameObject.Find("okButton").GetComponent<UnityEngine.UI.Button>().interactable = true;

        if (StaticVariables.level >= 5)
        {
            StartCoroutine("EarnGems", EarnGemsPopup.gameObject);
        }

        else 
        {
            GameObject.Find("TransBgPopups").GetComponent<UnityEngine.UI.Image>().enabled = false;
        }
    }
    /// <summary>
    /// Same pop-in as OutOfCoinsPopupOpenAnim, except that it does not touch the dimmer, which the
    /// out-of-coins close path leaves enabled.
    /// </summary>
    IEnumerator EarnGems(GameObject obj)
    {
        yield return new WaitForSeconds(0.3f);
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector3(0, 0, 0);
        obj.GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
        obj.GetComponent<TweenScale>().duration = 0.2f;
        obj.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.2f);
        Destroy(obj.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector3(1.2f, 1.2f, 1.2f);
        obj.GetComponent<TweenScale>().to = new Vector3(1, 1, 1);
        obj.GetComponent<TweenScale>().duration = 0.08f;
        obj.GetComponent<TweenScale>().enabled = true;
    }
    /// <summary>
    /// Sends the player to the dish-washing scene as category 3, the same route as picking the
    /// third primary category.
    /// </summary>
    public void EarnGemsPlayClicked(GameObject image)
    {
        StaticVariables.gamePlayNo = 3;
        StaticVariables.MainLevel = 3;
        ShowInterstitial();
        Application.LoadLevel("DishWashingScreen");
    }


    public void EarnGemsCrossClicked(GameObject image)
    {
        StartCoroutine("EarnGemsCloseAnim");
    }
    /// <summary>
    /// Closes the earn-gems popup the way OutOfCoinsPopupCloseAnim closes its popup, with
    /// crossButton disabled during the animation, and always hides the dimmer at the end.
    /// </summary>
    IEnumerator EarnGemsCloseAnim()
    {
        yield return new WaitForSeconds(0.01f);
        Destroy(EarnGemsPopup.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        GameObject.Find("crossButton").GetComponent<UnityEngine.UI.Button>().interactable = false;
        EarnGemsPopup.AddComponent<TweenScale>();
        EarnGemsPopup.GetComponent<TweenScale>().from = new Vector3(1, 1, 1);
        EarnGemsPopup.GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
        EarnGemsPopup.GetComponent<TweenScale>().duration = 0.08f;
        EarnGemsPopup.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.08f);
        Destroy(EarnGemsPopup.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        EarnGemsPopup.AddComponent<TweenScale>();
        EarnGemsPopup.GetComponent<TweenScale>().from = new Vector3(1.2f, 1.2f, 1.2f);
        EarnGemsPopup.GetComponent<TweenScale>().to = new Vector3(0, 0, 0);
        EarnGemsPopup.GetComponent<TweenScale>().duration = 0.2f;
        EarnGemsPopup.GetComponent<TweenScale>().enabled = true;

        yield return new WaitForSeconds(0.21f);
        Destroy(EarnGemsPopup.GetComponent<TweenScale>());
        GameObject.Find("crossButton").GetComponent<UnityEngine.UI.Button>().interactable = true;

        GameObject.Find("TransBgPopups").GetComponent<UnityEngine.UI.Image>().enabled = false;
    }
    /// <summary>
    /// Writes the totals into the coinsQuantity and diamondQuantity labels, padded to at least two
    /// digits.
    /// </summary>
    public void SetValues(int TotalCoins, int TotalGems, int category, int levelNo)
    {
        GameObject.Find("coinsQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format("{0:00}", TotalCoins);
        GameObject.Find("diamondQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format("{0:00}", TotalGems);
    }
    void clickEventFunction()
    {
    }

    /// <summary>
    /// Called through IinAppPurchaseEvents when a purchase completes. Only the unlock-all product
    /// has an effect: it removes the lock from category 2 now and saves Category2Unlocked so Start
    /// restores the unlock on later launches.
    /// </summary>
    public void PurchaseSuccessful(string SKU)
    {
        print("Successfull Inapp Purchase" + SKU);

        if (SKU == "com.syrinia.royal.princess.breakfast.unlockall")
        {
            lockObj.SetActive(false);
            PrimaryLevel2.GetComponent<UnityEngine.UI.Button>().interactable = true;
            PlayerPrefs.SetInt("Category2Unlocked", 1);
        }
    }
    /// <summary>
    /// Each call replaces the static interstitial with a new, unloaded one and starts loading it;
    /// IsLoaded stays false until that load finishes.
    /// </summary>
    public void RequestInterstitial()
    {
        print("ReqAdmob");
        string adUnitId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
        interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }
    /// <summary>
    /// Shows the cached ad only if it has finished loading, then at once requests the next one so a
    /// later scene change can show it. Otherwise it calls AlternateAdCall with "AdFail".
    /// </summary>
    public void ShowInterstitial()
    {
        if (interstitial != null && interstitial.IsLoaded())
        {
            print("tester123");
            interstitial.Show();
            RequestInterstitial();
        }
        else
        {
            print("tester");
            AlternateAdCall.CallInterstitialAd("AdFail");
        }    
    }
}
