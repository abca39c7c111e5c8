/*
 * Serialized general plugin settings: on/off flags for purchases, Facebook, Twitter, mail,
 * analytics, recording, screen resize and overscan, plus nested Twitter and analytics definitions,
 * all read-only to code. WPADefinition derives from it to add monetization settings.
 */
using System;
using UnityEngine;

[Serializable]
public class PlatformDefinition : BasePluginDefinition
{


    [Header ("GENERAL PLUGINS")]

	[SerializeField]
	private bool inAppPurchasesEnabled;
	public bool IAPEnabled
	{
		get { return inAppPurchasesEnabled; }
	}

	[SerializeField]
	private bool facebookEnabled;
	public bool FacebookEnabled
	{
		get { return facebookEnabled; }
	}

	[SerializeField]
	private bool twitterEnabled;
	public bool TwitterEnabled
	{
		get { return twitterEnabled; }
	}

	[SerializeField]
	private bool mailEnabled;
	public bool MailEnabled
	{
		get { return mailEnabled; }
	}

	[SerializeField]
	private bool analyticsEnabled;
	public bool AnalyticsEnabled
	{
		get { return analyticsEnabled; }
	}

	/// <summary>
	/// The nested definitions are stored apart from their Enabled flags, and nothing here checks
	/// one against the other.
	/// </summary>
	[SerializeField]
	private TwitterDefinition twitter;
	public TwitterDefinition Twitter
	{
		get { return twitter; }
	}

	[SerializeField]
	private AnalyticsDefinition analytics;
	public AnalyticsDefinition Analytics
	{
		get { return analytics; }
	}

	[SerializeField]
	private bool recordingEnabled;
	public bool RecordingEnabled
	{
		get { return recordingEnabled; }
	}

	[SerializeField]
	private bool screenResizeEnabled;
	public bool ScreenResizeEnabled
	{
		get { return screenResizeEnabled; }
	}

	[SerializeField]
	private bool overscanEnabled;
	public bool OverscanEnabled
	{
		get { return overscanEnabled; }
	}
}
