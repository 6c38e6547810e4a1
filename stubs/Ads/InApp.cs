// Stand-in for the in-app store (GSSAndroidInApp). It answers every purchase unpaid: it prints a
// "purchase:" line and never calls PurchaseSuccessful; only a test's own call may.
using UnityEngine;

namespace GSSAndroidInApp
{
	public interface IinAppPurchaseEvents
	{
		void PurchaseSuccessful(string SKU);
	}

	public static class AndroidInAppPurchases
	{
		public static void PurchaseItem(string sku, IinAppPurchaseEvents listener)
		{
			Engine.Current.Print("purchase: " + sku + " unpaid");
		}
	}
}
