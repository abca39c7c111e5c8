// Stand-in for the Smaato ad service's bridge. A create answers at once: available, with the ad
// space as the id, when both ids are positive, else an error; show and remove log what they do.
using System;
using UnityEngine;

namespace VelraTro
{
	public static class SmaatoBridge
	{
		public static event Action<string> bannerAdAvailableEvent;
		public static event Action<string, string, string> bannerAdErrorEvent;
		public static event Action<string> bannerAdClickEvent;

		public static event Action<string> mediumAdAvailableEvent;
		public static event Action<string, string, string> mediumAdErrorEvent;
		public static event Action<string> mediumAdClickEvent;

		public static event Action<string> interstitialAdAvailableEvent;
		public static event Action<string, string, string> interstitialAdErrorEvent;
		public static event Action<string> interstitialAdClickEvent;

		public static void CreateBannerAd(int aPublisherID, int aAdSpaceID, int aWidth, int aHeight)
		{
			Debug.Log("Smaato: banner " + aAdSpaceID + " of " + aWidth + "x" + aHeight + " requested.");
			Answer(aPublisherID, aAdSpaceID, bannerAdAvailableEvent, bannerAdErrorEvent);
		}

		public static void ShowBannerAd()
		{
			Debug.Log("Smaato: banner shown.");
		}

		public static void RemoveBannerAd()
		{
			Debug.Log("Smaato: banner removed.");
		}

		public static void RemoveMediumAd()
		{
			Debug.Log("Smaato: medium ad removed.");
		}

		public static void CreateInterstitialAd(int aPublisherID, int aAdSpaceID)
		{
			Debug.Log("Smaato: interstitial " + aAdSpaceID + " requested.");
			Answer(aPublisherID, aAdSpaceID, interstitialAdAvailableEvent, interstitialAdErrorEvent);
		}

		public static void ShowInterstitialAd()
		{
			Debug.Log("Smaato: interstitial shown.");
		}

		public static void RemoveInterstitialAd()
		{
			Debug.Log("Smaato: interstitial removed.");
		}

		/// <summary>
		/// Answers synchronously inside the create call, with no network request, unlike the real
		/// service, which loads ads asynchronously.
		/// </summary>
		private static void Answer(int aPublisherID, int aAdSpaceID, Action<string> aAvailable, Action<string, string, string> aError)
		{
			string id = aAdSpaceID.ToString();
			if (aPublisherID > 0 && aAdSpaceID > 0)
			{
				if (aAvailable != null)
					aAvailable(id);
			}
			else if (aError != null)
			{
				aError(id, "400", "Publisher and ad space IDs must be positive.");
			}
		}
	}
}
