using UnityEngine;

namespace DorbeBex
{
	/**
	* Licence checker plugin of DorbeBexs on Android. It starts the Google Play check with the key
	* from PluginDatabase, and on a refusal sends the player to the licence checker's AppURL.
	**/
	public class RRLicenseCheckerAndroid : RRLicenseChecker
	{
		private void Awake()
		{
			RRGoogleLicenseManager.onLicensingFailedEvent += OnLicensingFailed;
			new GameObject(typeof(RRGoogleLicenseManager).ToString()).AddComponent<RRGoogleLicenseManager>();
			RRGoogleLiceneBinding.checkLicense(PluginDatabase.Instance.Base64Key);
		}

		private void OnLicensingFailed(string aReason)
		{
			Debug.LogError("License check failed: " + aReason);
			Application.OpenURL(PluginDatabase.Instance.LicenseChecker.AppURL);
		}
	}
}
