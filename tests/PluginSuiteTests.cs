/*
 * Checks how DorbeBexs builds its plugins from the shipped settings, how PluginDatabase looks up
 * products, how the ad definition classes turn JSON lists into keyed tables, and how VelraTro, set
 * up for Smaato, loads banners and interstitials. CreateSmaato builds a definition from JSON, adds
 * the adapter to a new object, runs its Start by message and then calls Initialize with the table.
 * The adapter tests read its state through its events, IsActive, HasInterstitialLoaded and the
 * console captured by UnityHost.Logged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorbeBex;
using FenmeRen;
using Xunit;

[Collection("Unity")]
public class PluginSuiteTests
{
	private UnityHost m_host;

	public PluginSuiteTests(UnityHost aHost)
	{
		m_host = aHost;
	}

	[Fact]
	public void StartCreatesPluginsOnceFromTheShippedSettings()
	{
		// On Android, Facebook is expected to be the Android implementation and report itself
		// implemented, while local notifications are not.
		Assert.IsType<RRFacebookAndroid>(DorbeBexs.GetInstance().Facebook);
		Assert.True(DorbeBexs.GetInstance().Facebook.IsImplemented());
		Assert.False(DorbeBexs.GetInstance().LocalNotification.IsImplemented());

		// A second DorbeBexs is expected to log the duplicate, build no plugins and have its
		// object destroyed.
		DorbeBexs second = null;
		string log = m_host.Logged(() => second = new GameObject("Second").AddComponent<DorbeBexs>());
		Assert.Contains("Second instance of DorbeBexs found.", log);
		Assert.Null(second.Facebook);
		Assert.Null(GameObject.Find("Second"));
	}

	[Fact]
	public void SettingsFindListedProductsOnly()
	{
		Assert.Equal("com.studio.example.bundle_pro_exp", PluginDatabase.Instance.GetProductDefinition(IAPKeys.ProductKeys.BUNDLE_PRO_EXP).AndroidKeyFull);

		// The non-null start value makes Assert.Null prove that the lookup itself gave null for an
		// unlisted product, with a critical error logged instead of a throw.
		IAPDefinition missing = new IAPDefinition();
		string log = m_host.Logged(() => missing = PluginDatabase.Instance.GetProductDefinition(IAPKeys.ProductKeys.BUNDLE_LEGEND_EXP));
		Assert.Null(missing);
		Assert.Contains("Critical Error", log);
	}

	[Fact]
	public void AdTablesKeyEachPlacement()
	{
		// Placement ids in the JSON are ePlacementId names. The table holds the app id under appID
		// and a dictionary keyed by placement under adDefinitions, so AdSize_300x50 finds u2.
		WPADefinition wpa = JsonUtility.FromJson<WPADefinition>("{ \"pubCenterAppID\": \"pc\", \"pubCenterPlacementIDs\": [ { \"placementID\": \"AdSize_320x50\", \"adUnitID\": \"u1\" }, { \"placementID\": \"AdSize_300x50\", \"adUnitID\": \"u2\" } ] }");
		Dictionary<ePlacementId, PubCenterDefinition> pubCenter = (Dictionary<ePlacementId, PubCenterDefinition>)wpa.PubCenterHashtable["adDefinitions"];
		Assert.Equal("u2", pubCenter[ePlacementId.AdSize_300x50].AdUnitID);
		Assert.Equal("pc", wpa.PubCenterHashtable["appID"]);

		// Two entries for the same placement are expected to make reading SmaatoHashtable throw
		// ArgumentException.
		WSADefinition wsa = JsonUtility.FromJson<WSADefinition>("{ \"smaatoPlacementIDs\": [ { \"placementID\": \"AdSize_320x50\" }, { \"placementID\": \"AdSize_320x50\" } ] }");
		Assert.Throws<ArgumentException>(() => wsa.SmaatoHashtable);

		AmazonDefinition amazon = JsonUtility.FromJson<AmazonDefinition>("{ \"amazonAppKey\": \"key\" }");
		Assert.Equal("key", amazon.AmazonHashtable["app_key"]);
	}

	private static FenmeRen.VelraTro CreateSmaato(string aPublisherID, int aInterstitialAdSpace)
	{
		// The publisher id goes in as a JSON string and the interstitial ad space as a bare
		// number, so 0 or "12a" reach the adapter unchanged.
		WPADefinition wpa = JsonUtility.FromJson<WPADefinition>("{ \"smaatoPublisherID\": \"" + aPublisherID + "\", \"smaatoPlacementIDs\": [ "
			+ "{ \"placementID\": \"AdSize_320x50\", \"width\": 320, \"height\": 50, \"adSpaceID\": 130 }, "
			+ "{ \"placementID\": \"AdSize_Tablet_728x90\", \"width\": 728, \"height\": 90, \"adSpaceID\": 120 }, "
			+ "{ \"placementID\": \"AdSize_SmaatoInterstitial\", \"adSpaceID\": " + aInterstitialAdSpace + " } ] }");
		GameObject gameObject = new GameObject("Smaato");
		FenmeRen.VelraTro adapter = gameObject.AddComponent<FenmeRen.VelraTro>();
		gameObject.SendMessage("Start");
		adapter.Initialize("Smaato", wpa.SmaatoHashtable);
		return adapter;
	}

	[Fact]
	public void SmaatoLoadsBannerAndInterstitial()
	{
		FenmeRen.VelraTro adapter = CreateSmaato("1100", 140);
		IFenmeRen loaded = null;
		// The event passes back the adapter, so Assert.Same checks that it came from this one.
		adapter.bannerAdLoadedEvent += aAdapter => loaded = aAdapter;

		adapter.ShowBannerAd(true);
		Assert.Same(adapter, loaded);
		Assert.True(adapter.IsActive(AdType.Banner));

		// A loaded interstitial is used up by DisplayFullScreenAd, so after closing, a second
		// display with no new request is expected to fail.
		adapter.RequestFullScreenAd();
		Assert.True(adapter.HasInterstitialLoaded());
		Assert.True(adapter.DisplayFullScreenAd());
		Assert.True(adapter.IsActive(AdType.Interstitial));
		Assert.False(adapter.HasInterstitialLoaded());
		adapter.CloseFullScreenAd();
		Assert.False(adapter.DisplayFullScreenAd());

		adapter.RequestFullScreenAd();
		// Without the argument, ShowBannerAd is expected to pick the 728x90 placement with ad
		// space 120.
		Assert.Contains("Smaato: banner 120 of 728x90 requested.", m_host.Logged(() => adapter.ShowBannerAd()));
		Assert.True(adapter.IsActive(AdType.Banner));
	}

	[Fact]
	public void SmaatoFailures()
	{
		// Interstitial ad space 0 is expected to fail the request at once through
		// interstitialAdFailedEvent, leaving nothing loaded or active.
		FenmeRen.VelraTro adapter = CreateSmaato("1100", 0);
		bool failed = false;
		adapter.interstitialAdFailedEvent += aAdapter => failed = true;
		adapter.RequestFullScreenAd();
		Assert.True(failed);
		Assert.False(adapter.HasInterstitialLoaded());
		Assert.False(adapter.IsActive(AdType.Interstitial));

		// A publisher id that is not a number is expected to end in FormatException while the
		// adapter is created or its banner shown.
		Assert.Throws<FormatException>(() => CreateSmaato("12a", 140).ShowBannerAd(true));
	}
}
