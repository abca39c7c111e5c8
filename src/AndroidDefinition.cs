using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FenmeRen;

/// <summary>
/// Settings shared by the Android stores, Google Play and Amazon: Dolby, the ad networks, mobile
/// associates and mediation.
/// </summary>
[Serializable]
public class AndroidDefinition : PlatformDefinition
{
	[Header ("ANDROID PLUGINS")]

	[SerializeField]
	private bool dolbyEnabled;
	public bool DolbyEnabled
	{
		get { return dolbyEnabled; }
	}

	[Header ("MONETIZATION")]

	[SerializeField]
	private bool admobEnabled;
	public bool AdmobEnabled
	{
		get { return admobEnabled; }
	}

	[SerializeField]
	private bool fyberEnabled;
	public bool FyberEnabled
	{
		get { return fyberEnabled; }
	}

	[SerializeField]
	private bool moPubEnabled;
	public bool MoPubEnabled
	{
		get { return moPubEnabled; }
	}

	[SerializeField]
	private List<AdMobDefinition> adMobPlacementIDs;
	[SerializeField]
	private string fyberAppID;
	[SerializeField]
	private string moPubAppID;

	[SerializeField]
	private bool mobileAssociatesEnabled;
	public bool MobileAssociatesEnabled
	{
		get { return mobileAssociatesEnabled; }
	}

	[SerializeField]
	private string mobileAssociatesID;
	public string MobileAssociatesID
	{
		get { return mobileAssociatesID; }
	}

	[SerializeField]
	private string mediationURL;
	public string MediationURL
	{
		get { return mediationURL; }
	}

	[SerializeField]
	private int defaultReward;
	public int DefaultReward
	{
		get { return defaultReward; }
	}

	/// <summary>
	/// Builds a new dictionary on each read, keyed by placement, under "adDefinitions".
	/// </summary>
	public Hashtable AdMobHashtable
	{
		get
		{
			Dictionary<ePlacementId, AdMobDefinition> dictionary = new Dictionary<ePlacementId, AdMobDefinition>();
			foreach (AdMobDefinition am in adMobPlacementIDs)
			{
				// Add throws ArgumentException when two entries share a placement, so each
				// placement may be listed only once; a null list throws before any entry is added.
				dictionary.Add(am.PlacementID, am);
			}
			Hashtable hData = new Hashtable ();
			// The value is the typed dictionary, so a reader casts "adDefinitions" back to
			// Dictionary<ePlacementId, AdMobDefinition>.
			hData.Add ("adDefinitions", dictionary);
			return hData;
		}
	}

	public Hashtable FyberHashtable
	{
		get
		{
			Hashtable hData = new Hashtable ();
			// Each read gives a fresh table holding only the app ID under "appID", the same key
			// MoPub's table uses.
			hData.Add ("appID", fyberAppID);
			return hData;
		}
	}

	public Hashtable MoPubHashtable
	{
		get
		{
			Hashtable hData = new Hashtable ();
			hData.Add ("appID", moPubAppID);
			return hData;
		}
	}
}
