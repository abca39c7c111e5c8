/*
 * Holds one AdDuplex placement's ID and dimensions. WPADefinition.AdDuplexHashtable keys a
 * dictionary of these by PlacementID, so placement IDs must be unique.
 */
using System;
using UnityEngine;
using FenmeRen;

[Serializable]
public class AdDuplexDefinition : BasePluginDefinition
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
}
