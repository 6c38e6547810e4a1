/*
 * Runs the opening screen. On Start it looks up the sound-effects component, plays or pauses the
 * background music according to the saved "Sound" preference, starts the ad SDK data fetch and
 * begins polling for an interstitial. Each button handler plays a click sound, then a coroutine
 * waits 0.3 seconds before loading the selection scene or opening an external page. The SDK fetch
 * reports back through the two network delegate overrides, which initialize the SDK with the
 * fetched data, or with null on failure.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using GssAdSdk;


public class SplashScript : GSSNetworkHandlerDelegate
{

    SoundEffects MSState;
    	// Use this for initialization
    	void Start ()
    	{
        // MSState must be set here, because every button handler calls audioClipSound on it.
        MSState = GameObject.Find("SoundEffects").GetComponent<SoundEffects>();

                    print(PlayerPrefs.GetInt("Sound"));
                // A value of 0 plays the music and 1 pauses it; any other value leaves the music
                // untouched. GetInt returns 0 for a missing key, so on a first launch the music
                // plays.
                if (PlayerPrefs.GetInt("Sound") == 0)
                {
                    GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();
                }
                else if (PlayerPrefs.GetInt("Sound") == 1)
                {
                    GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
                }

                initializeSDK();

                callAds();
    	}
    	
    	// Update is called once per frame
    	void Update ()
    	{
    	
    	}
	
		public void PrivacyClicked()
		{
				Application.OpenURL("http://privacy.example/privacy.html");
		}
	
		public void PlayClicked()
		{
				MSState.audioClipSound(1, 0);
				// The flag is set before the delay, so it is already in place when the new scene
				// loads.
				StaticVariables.isSelectionScreen = true;
				StartCoroutine("PlayClickedDelay");
		}
	
		IEnumerator PlayClickedDelay()
		{
				// The scene loads 0.3 seconds after the click, once the click sound has started.
				yield return new WaitForSeconds(0.3f);
				Application.LoadLevel("SelectionScreen");
		}

		public void MoreClicked()
		{
				MSState.audioClipSound(1, 0);
				StartCoroutine("MoreClickedDelay");
		}
	
		IEnumerator MoreClickedDelay()
		{
				yield return new WaitForSeconds(0.3f);
		    	
		    	Application.OpenURL(AdNetworkID_Android.MORE_APPS_URL);

		}
		
		public void RateUsClicked()
		{
				MSState.audioClipSound(1, 0);
				StartCoroutine("RateClickedDelay");
		}
	
		IEnumerator RateClickedDelay()
		{
				yield return new WaitForSeconds(0.3f);
				//##################for android
				Application.OpenURL(AdNetworkID_Android.RateApp_URL);
		}


          public override void NetworkCallFailure(string errorMsg)
            {
                // The SDK is initialized with null on failure, so init runs whether or not the
                // fetch succeeds.
                TenlogixAds.init(null);//initializing the sdk
            }

            public override void NetworkCallSuccess(string data)
            {
                TenlogixAds.init(data);//initializing the sdk
            }

            void OnApplicationQuit()
            {
                if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    TenlogixAds.onApplicationQuit();
                }
            }

            void onApplicationPause(bool isPaused)
            {
            }

            void onApplicationResume(bool isPaused)
            {
            }

            //============================================= Ads Creation =================================================//
            void initializeSDK()
            {
                // The fetch runs only while the SDK reports itself uninitialized, so returning to
                // this scene does not fetch again.
                if (!TenlogixAds.tenlogixAdsSdk_initialized)
                {
                    TenlogixAds.fetchData(this);
                }

            }

            void callAds()
            {
                // The first check runs after 0.1 seconds, and later checks run once per second
                // until one of them shows an ad.
                InvokeRepeating("callChartAds",0.1f,1f);
            }

    void callChartAds()
    {
        // Each tick either shows a cached interstitial and stops the repetition, or asks for one
        // to be cached so that a later tick can show it. This loop shows at most one interstitial.
        if (ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.Default))
        {
            ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
            CancelInvoke("callChartAds");
        }
        else
        {
            ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
        }
    }

            //============================================= Ads Creation ==========================================//
}
