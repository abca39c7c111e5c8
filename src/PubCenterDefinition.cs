/*
 * Holds one ad placement keyed by placement ID, with banner dimensions, an ad unit ID and a
 * separate test unit ID. WPADefinition.PubCenterHashtable collects these into a dictionary keyed
 * by PlacementID.
 */
using System;
using UnityEngine;
using FenmeRen;

[Serializable]
public class PubCenterDefinition : BasePluginDefinition
{
    [SerializeField]
	private ePlacementId placementID;
	public ePlacementId PlacementID
	{
		get { return placementID; }
	}

	[SerializeField]
	private int width;
	public int Width
	{
		get { return width; }
	}

	[SerializeField]
	private int height;
	public int Height
	{
		get { return height; }
	}

	[SerializeField]
	private string adUnitID;
	public string AdUnitID
	{
		get { return adUnitID; }
	}
	
	[SerializeField]
	private string testUnitID;
	public string TestUnitID
	{
		get { return testUnitID; }
	}
}
