/*
 * Describes one in-app product: a consumable flag, a product identifier, and store keys for five
 * platforms in Full and Lite variants, each exposed read-only.
 */
using System;
using UnityEngine;

[Serializable]
public class IAPDefinition : BasePluginDefinition
{
	[SerializeField]
	private bool isConsumable;
	public bool IsConsumable
	{
		get { return isConsumable; }
	}

	/// <summary>
	/// This field and every key below start as string.Empty, so an instance built in code reads
	/// empty strings rather than null.
	/// </summary>
	[SerializeField]
	private string productIdentifier = string.Empty;
	public string ProductIdentifier
	{
		get { return productIdentifier; }
	}

	[Header ("Full")]

	[SerializeField]
	private string androidKeyFull = string.Empty;
    public string AndroidKeyFull
	{
        get { return androidKeyFull; }
	}

	[SerializeField]
	private string amazonKeyFull = string.Empty;
    public string AmazonKeyFull
	{
        get { return amazonKeyFull; }
	}

	[SerializeField]
	private string iOSKeyFull = string.Empty;
    public string IOSKeyFull
	{
        get { return iOSKeyFull; }
	}

	[SerializeField]
	private string wsaKeyFull = string.Empty;
    public string WSAKeyFull
	{
        get { return wsaKeyFull; }
	}

	[SerializeField]
	private string wpKeyFull = string.Empty;
    public string WPKeyFull
	{
        get { return wpKeyFull; }
	}

	[Header ("Lite")]

	[SerializeField]
	private string androidKeyLite = string.Empty;
    public string AndroidKeyLite
	{
        get { return androidKeyLite; }
	}

	[SerializeField]
	private string amazonKeyLite = string.Empty;
    public string AmazonKeyLite
	{
        get { return amazonKeyLite; }
	}

	[SerializeField]
	private string iOSKeyLite = string.Empty;
    public string IOSKeyLite
	{
        get { return iOSKeyLite; }
	}

	[SerializeField]
	private string wsaKeyLite = string.Empty;
    public string WSAKeyLite
	{
        get { return wsaKeyLite; }
	}

	[SerializeField]
	private string wpKeyLite = string.Empty;
    public string WPKeyLite
	{
        get { return wpKeyLite; }
	}

    /// <summary>
    /// ProductKey returns the Android Full key on every platform. The other platform keys and all
    /// Lite keys are read only through their own properties.
    /// </summary>
    public string ProductKey
    {
        get {
            return androidKeyFull;
        }
    }
}
