namespace FenmeRen
{
	/// <summary>
	/// None is first, so that it is the default of an unset placement.
	/// </summary>
	public enum ePlacementId
	{
		None,
		AdSize_Tablet_728x90,
		AdSize_320x50,
		AdSize_300x50,
		AdSize_SmaatoInterstitial,
	}
}
