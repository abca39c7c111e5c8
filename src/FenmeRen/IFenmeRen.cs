using System;
using System.Collections;

namespace FenmeRen
{
	/// <summary>
	/// One ad network as the mediation layer drives it.
	/// </summary>
	public interface IFenmeRen
	{
		#region Events
		/// <summary>
		/// Each event passes the network that raised it, so one handler can serve several networks.
		/// </summary>
		event System.Action<IFenmeRen> bannerAdLoadedEvent;
		event System.Action<IFenmeRen> mediumAdLoadedEvent;
		event System.Action<IFenmeRen> interstitialAdLoadedEvent;
		event System.Action<IFenmeRen> videoLoadedEvent;
		event System.Action<IFenmeRen> offerRequestAdLoadedEvent;
		event System.Action<IFenmeRen> offerRequestFinishedEvent;

		event System.Action<IFenmeRen> bannerAdFailedEvent;
		event System.Action<IFenmeRen> mediumAdFailedEvent;
		event System.Action<IFenmeRen> interstitialAdFailedEvent;
		event System.Action<IFenmeRen> interstitialAdClosedEvent;
		event System.Action<IFenmeRen> videoFailedEvent;
		event System.Action<IFenmeRen> videoCancelledEvent;
		event System.Action<IFenmeRen> offerRequestAdFailedEvent;

		event System.Action<IFenmeRen> adSystemBlockedEvent;

		event System.Action<IFenmeRen> bannerAdClosed;

		event System.Action<IFenmeRen, int> rewardReceivedEvent;
		#endregion

		String Name();
		void Initialize(String aName, Hashtable aData);
		bool IsActive(AdType aType);
		bool Enabled { get; set; }

		void ShowBannerAd(bool aSkipLBBanner = false);
		void ShowMediumAd();
		void CloseBannerAd();
		void CloseMediumAd();
		bool HasBannerAdSupport();

		/// <summary>
		/// In the Smaato adapter a display consumes the loaded interstitial and returns false when
		/// none is loaded, so request again before each display.
		/// </summary>
		void RequestFullScreenAd();
		bool DisplayFullScreenAd();
		void CloseFullScreenAd();
		bool HasInterstitialLoaded();
		bool HasInterstitialSupport();

		void RequestVideoAd();
		bool DisplayVideoAd();
		bool HasVideoAdLoaded();
		bool HasVideoAdSupport();

		void RequestOffer();
		bool PresentOffer();
		bool HasOfferLoaded();
		bool HasOfferSupport();
	}
}
