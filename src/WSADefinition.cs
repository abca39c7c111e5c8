/*
 * Serializable settings for one platform: a screen flag, placement lists and IDs for three ad
 * networks, and a default reward. Each hashtable getter builds a fresh Hashtable on every access.
 * The table holds an "adDefinitions" dictionary keyed by PlacementID, plus the network's ID under
 * "appID" or "publisherID". The ID fields have no property of their own, so callers can reach them
 * only through these tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FenmeRen;

[Serializable]
public class WSADefinition : PlatformDefinition
{
	[Header("WSA PLUGINS")]
	[SerializeField] private bool screenEnabled;
	[Header("MONETIZATION")]
	[SerializeField] private List<PubCenterDefinition> pubCenterPlacementIDs;
	[SerializeField] private List<AdDuplexDefinition> adDuplexPlacementIDs;
	[SerializeField] private List<SmaatoDefinition> smaatoPlacementIDs;
	[SerializeField] private string adDuplexAppID;
	[SerializeField] private string smaatoPublisherID;
	[SerializeField] private string pubCenterAppID;
	[SerializeField] private int defaultReward;

	public WSADefinition ()
	{
	}
	
//	Properties
	public bool ScreenEnabled
	{
		get{ return screenEnabled; }
	}
	
	public List<PubCenterDefinition> PubCenterPlacementIDs
	{
		get{ return pubCenterPlacementIDs; }
	}
	
	public List<AdDuplexDefinition> AdDuplexPlacementIDs
	{
		get{ return adDuplexPlacementIDs; }
	}
	
	public List<SmaatoDefinition> SmaatoPlacementIDs
	{
		get{ return smaatoPlacementIDs; }
	}
	
	public int DefaultReward
	{
		get{ return defaultReward; }
	}
	
//	Hashtables

	public Hashtable PubCenterHashtable
	{
		get
		{
			// Dictionary.Add throws ArgumentException when two definitions share a PlacementID. A
			// null list throws in the foreach. Either way, the getter fails before a table is
			// built.
			Dictionary<ePlacementId, PubCenterDefinition> placementDic = new Dictionary<ePlacementId, PubCenterDefinition>();
			foreach(PubCenterDefinition aDefinition in pubCenterPlacementIDs)
			{
				placementDic.Add(aDefinition.PlacementID, aDefinition);
			}

			Hashtable returnTable = new Hashtable();
			returnTable.Add("adDefinitions", placementDic);
			returnTable.Add("appID", pubCenterAppID);
			return returnTable;
		}
	}
	
	public Hashtable SmaatoHashtable
	{
		get
		{
			Dictionary<ePlacementId, SmaatoDefinition> placementDic = new Dictionary<ePlacementId, SmaatoDefinition>();
			foreach(SmaatoDefinition aDefinition in smaatoPlacementIDs)
			{
				placementDic.Add(aDefinition.PlacementID, aDefinition);
			}

			Hashtable returnTable = new Hashtable();
			returnTable.Add("adDefinitions", placementDic);
			// Smaato's ID is stored under "publisherID", while PubCenter and AdDuplex use "appID",
			// so readers must look up the key that matches each network.
			returnTable.Add("publisherID", smaatoPublisherID);
			return returnTable;
		}
	}
	
	public Hashtable AdDuplexHashtable
	{
		get
		{
			Dictionary<ePlacementId, AdDuplexDefinition> placementDic = new Dictionary<ePlacementId, AdDuplexDefinition>();
			foreach(AdDuplexDefinition aDefinition in adDuplexPlacementIDs)
			{
				placementDic.Add(aDefinition.PlacementID, aDefinition);
			}

			Hashtable returnTable = new Hashtable();
			returnTable.Add("adDefinitions", placementDic);
			returnTable.Add("appID", adDuplexAppID);
			return returnTable;
		}
	}
}
