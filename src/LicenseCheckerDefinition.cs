/*
 * Holds Full and Lite app URLs. FormerlySerializedAs loads data saved under appURL into
 * appFullURL, which AppURL returns.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class LicenseCheckerDefinition : BasePluginDefinition
{
	[FormerlySerializedAs("appURL")]
	[SerializeField]
	private string appFullURL;
	public string AppURL
	{
		get { return appFullURL; }
	}

	[SerializeField]
	private string appLiteURL;
}
