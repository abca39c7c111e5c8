/*
 * Adapts the Smaato bridge to the IFenmeRen ad interface. Banner and interstitial requests go out
 * through SmaatoBridge, and the bridge's static callbacks come back here to update state and raise
 * this class's events. Initialize must run before any request, because requests parse the stored
 * publisher ID and look up sizes and ad space IDs in the placement dictionary that Initialize
 * stores. currentID holds the last requested placement and drives both IsActive and the choice of
 * banner size. m_isInterstitialLoaded records whether an interstitial is ready to show. Start
 * hooks the bridge callbacks and the controller's native close signals, and a native close resets
 * both values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FenmeRen;
using VelraTro;

namespace FenmeRen
{
    public class VelraTro : MonoBehaviour, IFenmeRen
    {
        /// <summary>
        /// Set true only by the bridge's interstitial-available callback. It is cleared when the ad
        /// is shown, when it errors and on a native close, so DisplayFullScreenAd shows each loaded
        /// interstitial at most once.
        /// </summary>
        private bool m_isInterstitialLoaded = false;

        private String m_name = String.Empty;
        private string m_publisherID = String.Empty;
        private Dictionary<ePlacementId, SmaatoDefinition> adDefinitions;

        /// <summary>
        /// Placement of the last banner or interstitial request. IsActive reads it, and
        /// OnCloseAdNatively resets it to None.
        /// </summary>
        ePlacementId currentID;
        /// <summary>
        /// Nothing in this class assigns a placement here, so ShowBannerAd reuses a banner
        /// currentID, or picks one, unless something outside sets this.
        /// </summary>
        ePlacementId fallbackID;

        #region Events
        public event System.Action<IFenmeRen> bannerAdLoadedEvent;
        public event System.Action<IFenmeRen> mediumAdLoadedEvent;
        public event System.Action<IFenmeRen> interstitialAdLoadedEvent;
        public event System.Action<IFenmeRen> videoLoadedEvent;
        public event System.Action<IFenmeRen> offerRequestAdLoadedEvent;
        public event System.Action<IFenmeRen> offerRequestFinishedEvent;

        public event System.Action<IFenmeRen> bannerAdFailedEvent;
        public event System.Action<IFenmeRen> mediumAdFailedEvent;
        public event System.Action<IFenmeRen> interstitialAdFailedEvent;
        public event System.Action<IFenmeRen> interstitialAdClosedEvent;
        public event System.Action<IFenmeRen> videoFailedEvent;
        public event System.Action<IFenmeRen> videoCancelledEvent;
        public event System.Action<IFenmeRen> offerRequestAdFailedEvent;

        public event System.Action<IFenmeRen> adSystemBlockedEvent;

        public event System.Action<IFenmeRen> bannerAdClosed;

        public event System.Action<IFenmeRen, int> rewardReceivedEvent;

        #endregion

        // Use this for initialization
        void Start ()
        {
            // The bridge events are static, so these subscriptions are what route results to this
            // instance. A callback fired before Start has run does not reach this instance.
            SmaatoBridge.bannerAdAvailableEvent += this.SmaatoBridge_bannerAdAvailableEvent;
            SmaatoBridge.bannerAdErrorEvent += this.SmaatoBridge_bannerAdErrorEvent;
            SmaatoBridge.bannerAdClickEvent += this.SmaatoBridge_bannerAdClickEvent;

            SmaatoBridge.mediumAdAvailableEvent += this.SmaatoBridge_mediumAdAvailableEvent;
            SmaatoBridge.mediumAdErrorEvent += this.SmaatoBridge_mediumAdErrorEvent;
            SmaatoBridge.mediumAdClickEvent += this.SmaatoBridge_mediumAdClickEvent;

            SmaatoBridge.interstitialAdAvailableEvent += this.SmaatoBridge_interstitialAdAvailableEvent;
            SmaatoBridge.interstitialAdErrorEvent += this.SmaatoBridge_interstitialAdErrorEvent;
            SmaatoBridge.interstitialAdClickEvent += this.SmaatoBridge_interstitialAdClickEvent;
            // Both native close signals share one handler. DisplayFullScreenAd and
            // CloseFullScreenAd raise the interstitial signal themselves, so their false and true
            // values also arrive here.
            FenmeRenController.HideCloseXAML += OnCloseAdNatively;
            FenmeRenController.HideCloseXAMLInterstitial += OnCloseAdNatively;
        }

        private void OnCloseAdNatively(bool aHide)
        {
            // A false value, as sent when an interstitial is shown, changes nothing.
            if (aHide)
            {
                SmaatoBridge.RemoveMediumAd();
                SmaatoBridge.RemoveInterstitialAd();
                m_isInterstitialLoaded = false;
                // Clearing currentID makes IsActive false for every type, so the next ShowBannerAd
                // without a fallback picks the leaderboard size.
                currentID = ePlacementId.None;
                fallbackID = ePlacementId.None;
            }
        }

        #region IFenmeRen
        public String Name()
        {
            return m_name;
        }

        public void Initialize(String aName, Hashtable aData)
        {
            m_name = aName;
            // Both values are read with as, so a missing key or a wrong type leaves null. That
            // null then throws later, in ShowBannerAd or RequestFullScreenAd.
            m_publisherID = aData["publisherID"] as String;
            adDefinitions = aData["adDefinitions"] as Dictionary<ePlacementId, SmaatoDefinition>;
        }

        public bool IsActive(AdType aType)
        {
            switch (aType)
            {
                case AdType.Banner:
                    // Banner counts as active only while currentID is one of these three sizes.
                    // After RequestFullScreenAd sets the interstitial placement, Banner reports
                    // false.
                    if (currentID == ePlacementId.AdSize_Tablet_728x90 || currentID == ePlacementId.AdSize_320x50 || currentID == ePlacementId.AdSize_300x50)
                        return true;
                    else
                        return false;
                case AdType.Interstitial:
                    if (currentID == ePlacementId.AdSize_SmaatoInterstitial)
                        return true;
                    else
                        return false;
                // MediumBanner is never reported active, which matches ShowMediumAd failing at
                // once.
                case AdType.MediumBanner:
                    return false;
                default:
                    return false;
            }
        }

        public bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// With no fallback and aSkipLBBanner false, a previous banner currentID is reused; when
        /// no banner placement is current, the leaderboard size is used.
        /// </summary>
        public void ShowBannerAd(bool aSkipLBBanner = false)
        {
            // Example with no fallback: a first call with false finds no current banner and picks
            // 728x90. A later call with true switches to 320x50. A further call with false keeps
            // 320x50, because that is still an active banner size.
            if (fallbackID == ePlacementId.None)
            {
                if (aSkipLBBanner)
                {
                    currentID = ePlacementId.AdSize_320x50;
                }
                else if (!IsActive(AdType.Banner))
                {
                    currentID = ePlacementId.AdSize_Tablet_728x90;
                }
            }
            else
            {
                currentID = fallbackID;
            }
            // int.Parse throws FormatException for a non-numeric publisher ID. The dictionary
            // indexer throws KeyNotFoundException if the chosen placement has no definition.
            SmaatoBridge.CreateBannerAd(int.Parse(m_publisherID), adDefinitions[currentID].AdSpaceID, adDefinitions[currentID].Width, adDefinitions[currentID].Height);
        }

        public void ShowMediumAd()
        {
            // No medium ad is requested; the failure event fires synchronously, so subscribers
            // learn of it before this call returns.
            if (null != mediumAdFailedEvent)
                mediumAdFailedEvent(this);
        }

        public void CloseBannerAd()
        {
            SmaatoBridge.RemoveBannerAd();
            // The closed event fires after the banner is removed, including when this is reached
            // from a banner load error.
            if (null != bannerAdClosed)
                bannerAdClosed(this);
        }

        public void CloseMediumAd()
        {
        }

        public bool HasBannerAdSupport()
        {
            return true;
        }

        public void RequestFullScreenAd()
        {
            // Setting currentID here turns IsActive(Banner) false, so the next ShowBannerAd
            // without a fallback picks the leaderboard size.
            currentID = ePlacementId.AdSize_SmaatoInterstitial;
            SmaatoBridge.CreateInterstitialAd(int.Parse(m_publisherID), adDefinitions[currentID].AdSpaceID);
        }

        public bool DisplayFullScreenAd()
        {
            if (HasInterstitialLoaded())
            {
                SmaatoBridge.ShowInterstitialAd();
                // The flag is cleared right after showing, so a second call returns false until
                // the bridge reports another load.
                m_isInterstitialLoaded = false;
                // Raising the signal with false also reaches OnCloseAdNatively, where it is
                // ignored.
                if (null != FenmeRenController.HideCloseXAMLInterstitial)
                    FenmeRenController.HideCloseXAMLInterstitial(false);
                return true;
            }
            return false;
        }

        public void CloseFullScreenAd()
        {
            SmaatoBridge.RemoveInterstitialAd();
            // Passing true reaches OnCloseAdNatively through the subscription made in Start. That
            // handler also removes the medium ad and resets currentID, fallbackID and the loaded
            // flag.
            if (null != FenmeRenController.HideCloseXAMLInterstitial)
                FenmeRenController.HideCloseXAMLInterstitial(true);
        }

        public bool HasInterstitialLoaded()
        {
            return m_isInterstitialLoaded;
        }

        public bool HasInterstitialSupport()
        {
            return true;
        }

        /// <summary>
        /// The video and offer members below do nothing; they report no support and no loaded
        /// content.
        /// </summary>
        public void RequestVideoAd()
        {
            
        }

        public bool DisplayVideoAd()
        {
            return false;
        }

        public bool HasVideoAdLoaded()
        {
            return false;
        }

        public bool HasVideoAdSupport()
        {
            return false;
        }

        public void RequestOffer()
        {
            
        }

        public bool PresentOffer()
        {
            return false;
        }

        public bool HasOfferLoaded()
        {
            return false;
        }

        public bool HasOfferSupport()
        {
            return false;
        }
        #endregion

        #region Smaato callbacks
        void SmaatoBridge_interstitialAdClickEvent(string aID)
        {
            Debug.Log("Smaato interstital ad " + aID + " clicked.");
        }

        void SmaatoBridge_interstitialAdErrorEvent(string aID, string aErrorCode, string aError)
        {
            Debug.Log("Smaato interstital ad " + aID + " failed with error code - " + aErrorCode + ": " + aError);
            // The flag is cleared before CloseFullScreenAd runs and before the failure event
            // fires, so subscribers see no loaded interstitial.
            m_isInterstitialLoaded = false;
            CloseFullScreenAd();
            if (null != interstitialAdFailedEvent)
                interstitialAdFailedEvent(this);
        }

        void SmaatoBridge_interstitialAdAvailableEvent(string aID)
        {
            Debug.Log("Smaato interstital ad " + aID + " loaded.");
            // The flag is set before the loaded event fires, so a handler can call
            // DisplayFullScreenAd directly.
            m_isInterstitialLoaded = true;
            if (null != interstitialAdLoadedEvent)
                interstitialAdLoadedEvent(this);
        }

        /// <summary>
        /// Medium ad callbacks only log; they change no state and raise no events.
        /// </summary>
        void SmaatoBridge_mediumAdClickEvent(string aID)
        {
            Debug.Log("Smaato medium ad " + aID + " clicked.");
        }

        void SmaatoBridge_mediumAdErrorEvent(string aID, string aErrorCode, string aError)
        {
            Debug.Log("Smaato medium ad " + aID + " failed with error code - " + aErrorCode + ": " + aError);
        }

        void SmaatoBridge_mediumAdAvailableEvent(string aID)
        {
            Debug.Log("Smaato medium ad " + aID + " loaded.");
        }

        void SmaatoBridge_bannerAdClickEvent(string aID)
        {
            Debug.Log("Smaato banner ad " + aID + " clicked.");
        }

        void SmaatoBridge_bannerAdErrorEvent(string aID, string aErrorCode, string aError)
        {
            Debug.Log("Smaato banner ad " + aID + " failed with error code - " + aErrorCode + ": " + aError);
            // An error goes through CloseBannerAd, so subscribers get bannerAdClosed rather than
            // bannerAdFailedEvent. currentID is kept, so the next ShowBannerAd retries the same
            // size.
            CloseBannerAd();
        }

        void SmaatoBridge_bannerAdAvailableEvent(string aID)
        {
            Debug.Log("Smaato banner ad " + aID + " loaded.");
            // A loaded banner is shown straight away, before subscribers are told it loaded.
            SmaatoBridge.ShowBannerAd();
            if (null != bannerAdLoadedEvent)
                bannerAdLoadedEvent(this);
        }
        #endregion
    }
}
