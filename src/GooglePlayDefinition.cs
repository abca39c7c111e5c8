/*
 * Serialized Google Play settings that extend the Android definition. It holds Full and Lite
 * license keys, plus toggles for push notifications, license checking and the game network, with
 * nested definitions for the first two.
 */
using System;
using UnityEngine;

[Serializable]
public class GooglePlayDefinition : AndroidDefinition
{
    [SerializeField]
	private string Base_64_Key_Full = string.Empty;
	/// <summary>
	/// Base64Key always yields the Full key. The Lite key is reachable only through Base64KeyLite.
	/// </summary>
	public string Base64Key
	{
		get { return Base64KeyFull; }
	}

    public string Base64KeyFull {
        get { return Base_64_Key_Full; } 
    }

    [SerializeField]
	private string Base_64_Key_Lite = string.Empty;
    public string Base64KeyLite {
        get { return Base_64_Key_Lite; } 
    }

	/// <summary>
	/// Each Enabled flag is stored apart from its nested definition, and nothing here links the
	/// two, so a definition can be filled in while its flag is false.
	/// </summary>
	[Header ("GOOGLE PLAY PLUGINS")]

	[SerializeField]
	private bool pushNotificationEnabled;
	public bool PushNotificationEnabled
	{
		get { return pushNotificationEnabled; }
	}

	[SerializeField]
	private PushNotificationAndroidDefinition pushNotification;
	public PushNotificationAndroidDefinition PushNotification
	{
		get { return pushNotification; }
	}

	[SerializeField]
	private bool licenseCheckerEnabled;
	public bool LicenseCheckerEnabled
	{
		get { return licenseCheckerEnabled; }
	}

	[SerializeField]
	private LicenseCheckerDefinition licenseChecker;
	public LicenseCheckerDefinition LicenseChecker
	{
		get { return licenseChecker; }
	}

	[SerializeField]
	private bool gameNetworkEnabled;
	public bool GameNetworkEnabled
	{
		get { return gameNetworkEnabled; }
	}
}
