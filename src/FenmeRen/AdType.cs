namespace FenmeRen
{
	/// <summary>
	/// The kinds that IFenmeRen.IsActive is asked about.
	/// </summary>
	public enum AdType
	{
		Banner,
		Interstitial,
		MediumBanner,
	}
}
