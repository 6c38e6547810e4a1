// Stand-ins for the ad services the game calls: the GSS ad SDK (GssAdSdk), Chartboost
// (ChartboostSDK), AdMob (GoogleMobileAds.Api), Unity Ads (UnityEngine.Advertisements) and the
// fallback AlternateAdCall. Nothing is fetched: each prints one "ad:" line when it acts. An
// interstitial becomes ready once requested or cached and is consumed when shown.
using UnityEngine;

namespace GssAdSdk
{
	/// <summary>Base of a behaviour that the SDK calls back when its network call ends.</summary>
	public abstract class GSSNetworkHandlerDelegate : MonoBehaviour
	{
		public abstract void NetworkCallFailure(string errorMsg);

		public abstract void NetworkCallSuccess(string data);
	}

	public static class TenlogixAds
	{
		public static bool tenlogixAdsSdk_initialized;

		public static void init(string data)
		{
			tenlogixAdsSdk_initialized = true;
			Engine.Current.Print("ad: TenlogixAds init " + (data == null ? "without data" : "with data"));
		}

		/// <summary>Asks the SDK's server for its data. The server is not here, so the delegate
		/// hears of a failure, as with no network.</summary>
		public static void fetchData(GSSNetworkHandlerDelegate handler)
		{
			handler.NetworkCallFailure("no network");
		}

		public static void onApplicationQuit() { Engine.Current.Print("ad: TenlogixAds quit"); }
	}

	public static class AdNetworkID_Android
	{
		public const string MORE_APPS_URL = "http://more.example/apps.html";
		public const string RateApp_URL = "http://rate.example/rate.html";
	}
}

namespace ChartboostSDK
{
	public enum CBLocation { Default }

	public static class Chartboost
	{
		static bool cached;

		public static bool hasInterstitial(CBLocation location) { return cached; }

		public static void cacheInterstitial(CBLocation location)
		{
			cached = true;
			Engine.Current.Print("ad: chartboost cache " + location);
		}

		public static void showInterstitial(CBLocation location)
		{
			cached = false;
			Engine.Current.Print("ad: chartboost show " + location);
		}
	}
}

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class InterstitialAd
	{
		readonly string unitId;
		bool loaded;

		public InterstitialAd(string adUnitId) { unitId = adUnitId; }

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			Engine.Current.Print("ad: admob request " + unitId);
		}

		public bool IsLoaded() { return loaded; }

		public void Show()
		{
			loaded = false;
			Engine.Current.Print("ad: admob show " + unitId);
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool ready;

		public static void Initialize(string gameId)
		{
			ready = true;
			Engine.Current.Print("ad: unity ads request " + gameId);
		}

		public static bool IsReady() { return ready; }

		public static void Show()
		{
			ready = false;
			Engine.Current.Print("ad: unity ads show");
		}
	}
}

public static class AlternateAdCall
{
	public static void CallInterstitialAd(string label) { Engine.Current.Print("ad: fallback interstitial " + label); }
}
