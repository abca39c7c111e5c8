using System;
using UnityEngine;
using FenmeRen;

/// <summary>
/// One Smaato placement; VelraTro passes AdSpaceID, Width and Height straight to the bridge.
/// </summary>
[Serializable]
public class SmaatoDefinition : BasePluginDefinition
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
    private int adSpaceID;
    public int AdSpaceID
    {
        get { return adSpaceID; }
    }
}
