/*
 * Holds a platform's monetization settings on top of the general plugin toggles it inherits. These
 * are serialized placement lists for three ad networks, their app, key and publisher IDs, and a
 * default reward. Each Hashtable property builds a fresh dictionary keyed by placement ID on every
 * read. It bundles that dictionary with the network's IDs under fixed string keys, in the shape an
 * ad adapter's Initialize reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FenmeRen;

[Serializable]
public class WPADefinition : PlatformDefinition
{
	[Header ("MONETIZATION")]

	[SerializeField]
	private List<PubCenterDefinition> pubCenterPlacementIDs;
	public List<PubCenterDefinition> PubCenterPlacementIDs
	{
		get { return pubCenterPlacementIDs; }
	}

	[SerializeField]
	private List<AdDuplexDefinition> adDuplexPlacementIDs;
	public List<AdDuplexDefinition> AdDuplexPlacementIDs
	{
		get { return adDuplexPlacementIDs; }
	}
	[SerializeField]
	private List<SmaatoDefinition> smaatoPlacementIDs;
	public List<SmaatoDefinition> SmaatoPlacementIDs
	{
		get { return smaatoPlacementIDs; }
	}
	/// <summary>
	/// These string IDs have no getters; code reaches them only through the Hashtable properties
	/// below.
	/// </summary>
	[SerializeField]
	private string adDuplexAppID;
	[SerializeField]
	private string adDuplexAppKey;
    [SerializeField]
    private string adDuplexInterstitialID;
	[SerializeField]
	private string smaatoPublisherID;
	[SerializeField]
	private string pubCenterAppID;

	[SerializeField]
	private int defaultReward;
	public int DefaultReward
	{
		get { return defaultReward; }
	}

	public Hashtable PubCenterHashtable
	{
		get
		{
			Dictionary<ePlacementId, PubCenterDefinition> dictionary = new Dictionary<ePlacementId, PubCenterDefinition>();
			// Dictionary.Add throws ArgumentException when two entries share a placement ID, and a
			// null list makes the foreach throw. Each read allocates a new Hashtable and
			// dictionary, but they hold the same definition objects as the list.
			foreach (PubCenterDefinition pc in pubCenterPlacementIDs)
			{
				dictionary.Add(pc.PlacementID, pc);
			}
			Hashtable hData = new Hashtable ();
			hData.Add ("adDefinitions", dictionary);
			hData.Add ("appID", pubCenterAppID);
			return hData;
		}
	}

	/// <summary>
	/// Keys must match the ones VelraTro.Initialize reads; the publisher ID stays a string and is
	/// parsed to int there.
	/// </summary>
	public Hashtable SmaatoHashtable
	{
		get
		{
			Dictionary<ePlacementId, SmaatoDefinition> dictionary = new Dictionary<ePlacementId, SmaatoDefinition>();
			foreach (SmaatoDefinition sm in smaatoPlacementIDs)
			{
				dictionary.Add(sm.PlacementID, sm);
			}
			Hashtable hData = new Hashtable();
			hData.Add("adDefinitions", dictionary);
			hData.Add("publisherID", smaatoPublisherID);
			return hData;
		}
	}

	public Hashtable AdDuplexHashtable
	{
		get
		{
            Dictionary<ePlacementId, AdDuplexDefinition> dictionary = new Dictionary<ePlacementId, AdDuplexDefinition>();
            foreach (AdDuplexDefinition adDef in adDuplexPlacementIDs)
			{
				dictionary.Add(adDef.PlacementID, adDef);
			}
			Hashtable hData = new Hashtable ();
			hData.Add ("adDefinitions", dictionary);
			hData.Add ("appID", adDuplexAppID);
			hData.Add ("appKey", adDuplexAppKey);
            // The interstitial ID goes under its own key, separate from the banner app ID.
            hData.Add("appIDInterstitial", adDuplexInterstitialID);
			return hData;
		}
	}
}
