/*
 * A ScriptableObject asset that holds plugin and monetization settings and is loaded lazily from
 * Resources through Instance. Almost every public flag and setting is read straight from the
 * GooglePlay platform definition. No public member shown reads the Amazon, iOS, WSA or WPA fields.
 * Some members return fixed values instead, such as LocalNotificationEnabled and several
 * ad-network hashtables. DorbeBexs reads the flags during its Awake to decide which plugin classes
 * to create. GetProductDefinition maps a product key to its entry in the serialized product list.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using FenmeRen;
namespace DorbeBex
{
	[Serializable]
	public class PluginDatabase : ScriptableObject
	{
		/// <summary>
		/// This path lies inside a Resources folder, so an asset saved here as SAVE_FILENAME is
		/// what Instance finds under "PluginDatabase/PluginDatabase".
		/// </summary>
		public const string SAVE_PATH = "Assets/Plugins/Resources/PluginDatabase/";
		public const string SAVE_FILENAME = "PluginDatabase";
		
		[SerializeField]
		public string EveryplayClientIdFull;
		[SerializeField]
		public string EveryplayClientIdLite;
		[SerializeField]
		public string EveryplayClientSecretFull;
		[SerializeField]
		public string EveryplayClientSecretLite;
		
		[Header("Platforms")]
		[SerializeField] private GooglePlayDefinition GooglePlay;
		[SerializeField] private AmazonDefinition Amazon;
		[SerializeField] private iOSDefinition iOS;
		[SerializeField] private WSADefinition WSA;
		[SerializeField] private WPADefinition WPA;
		
		[Header("General")]
		[SerializeField] private List<IAPDefinition> IAP_Products = new List<IAPDefinition>();
		private List<IAPDefinition> referenceProducts;
		
		/// <summary>
		/// Cached after the first successful load and shared by every caller.
		/// </summary>
		private static PluginDatabase instance;
		
		//Sorting
		public bool DolbyEnabled{get{return GooglePlay.DolbyEnabled;}}
		public bool FacebookEnabled{get{return GooglePlay.FacebookEnabled;}}
		public bool GameNetworkEnabled{get{return GooglePlay.GameNetworkEnabled;}}
		public bool IAPEnabled{get{return GooglePlay.IAPEnabled;}}
		/// <summary>
		/// Always false, so DorbeBexs adds the same RRLocalNotification class in either branch.
		/// </summary>
		public bool LocalNotificationEnabled{get{ return false;}}
		public bool MailEnabled{get{return GooglePlay.MailEnabled;}}
		public bool PushNotificationEnabled{get{return GooglePlay.PushNotificationEnabled;}}		
		public bool ScreenResizeEnabled{get{return GooglePlay.ScreenResizeEnabled;}}
		public bool OverscanEnabled{get{return GooglePlay.OverscanEnabled;}}
		public bool TwitterEnabled{get{return GooglePlay.TwitterEnabled;}}
		public bool LicenseCheckerEnabled{get{ return GooglePlay.LicenseCheckerEnabled; }}
		public bool AnalyticsEnabled{get{ return GooglePlay.AnalyticsEnabled; }}
		public bool RecordingEneabled{get{ return GooglePlay.RecordingEnabled; }}
		
		public List<IAPDefinition>IAPProducts{get{return IAP_Products;}}
		public TwitterDefinition Twitter{get{ return GooglePlay.Twitter; }}
		public PushNotificationDefinition PushNotification{get { return GooglePlay.PushNotification; }}
		public AnalyticsDefinition Analytics{get{ return GooglePlay.Analytics; }}
		public LicenseCheckerDefinition LicenseChecker{get{ return GooglePlay.LicenseChecker; }}
		public string Base64Key{get{return GooglePlay.Base64Key;}}
		
		//data
		public Hashtable AdMobDataHashtable{get{return GooglePlay.AdMobHashtable;}}
		public Hashtable FyberDataHashtable{get{return GooglePlay.FyberHashtable;}}
		/// <summary>
		/// Amazon, PubCenter, AdDuplex and Vungle data is always null here, so any consumer must
		/// handle a null table.
		/// </summary>
		public Hashtable AmazonDataHashtable{get{return null;}}
		public Hashtable MoPubDataHashtable{get{return GooglePlay.MoPubHashtable;}}
		public Hashtable PubCenterDataHashtable{get{return null;}}
		public Hashtable AdDuplexDataHashtable{get{return null;}}
		public Hashtable VungleDataHashtable{get{return null;}}
		
		//Mobile Associates
		public bool MobileAssociatesEnabled{get{return GooglePlay.MobileAssociatesEnabled;}}
		public string MobileAssociatesID{get{return GooglePlay.MobileAssociatesID;}}
		
		//ConversionReport
		public string ConversionReportID {get{return string.Empty;}}
		public string ConversionReportLabelID {get{return string.Empty;}}
		
		//Mediation
		public string MediationURL{get{return GooglePlay.MediationURL;}}
		public int DefaultReward{get{return GooglePlay.DefaultReward;}}

		public static PluginDatabase Instance
		{
			get
			{
				// If the asset is missing or has another type, the as cast leaves instance null.
				// Each later access then tries the load again, and any flag read on the null
				// result throws.
				if(instance == null)
				{
					instance = Resources.Load("PluginDatabase/" + SAVE_FILENAME, typeof(PluginDatabase)) as PluginDatabase;
				}
				return instance;
			}
		}
		
		~PluginDatabase()
		{
		}
		
		public void OnEditorSave()
		{
		}
		
		private void UpdateReferenceList()
	    {
	    }
		
		public void RewriteBaseSixtyFour()
		{
		}
		
		public void RewriteKeys()
		{
		}
		
		public IAPDefinition GetProductDefinition(IAPKeys.ProductKeys aProductKey)
		{
			// A linear search that compares the string forms of the two identifiers. The first
			// match wins, so a later duplicate entry is never returned.
			foreach(IAPDefinition aDefinition in IAP_Products)
			{
				if(aDefinition.ProductIdentifier.ToString() == aProductKey.ToString())
				{
					return aDefinition;
				}
			}

			// When no entry matches, an error is logged and null is returned, so callers must
			// check for null.
			Debug.LogError("Critical Error: There is a mismatch between identifier keys available and what's listed in the plugin database.");
			return null;
		}
		
		public bool AdmobEnabled{ get {return GooglePlay.AdmobEnabled;}}
		public bool FyberEnabled{ get {return GooglePlay.FyberEnabled;}}
		public bool MoPubEnabled{ get {return GooglePlay.MoPubEnabled;}}
		/// <summary>
		/// Fixed values: Amazon ads are always off and rewards are always reported as supported.
		/// </summary>
		public bool AmazonAdEnabled{ get {return false;}}
		public bool IsRewardSupported{ get {return true;}}
	}
}
