/*
 * Pairs a placement ID with its ad ID string as a serialized, read-only ad network setting.
 */
using System;
using UnityEngine;
using FenmeRen;

[Serializable]
public class AdMobDefinition : BasePluginDefinition
{
    [SerializeField]
	private ePlacementId placementID;
	public ePlacementId PlacementID
	{
		get { return placementID; }
	}
	
	[SerializeField]
	private string adID;
	public string AdID
	{
		get { return adID; }
	}
}
