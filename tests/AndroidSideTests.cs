/*
 * Checks the C# wrappers of the Android plugins against the stubbed Java side, on the world
 * UnityHost boots once for the whole Unity collection. Device facts are set in the static fields
 * of com.obrito.RREtcetera and read back through RREtcetera in DorbeBex. Licence, Facebook and
 * Dolby checks go through the one DorbeBexs instance. Because this state is shared, the platform
 * and the event handlers are restored in finally blocks, while the device fields and the Dolby
 * flag keep their last values.
 */
using UnityEngine;
using DorbeBex;
using Xunit;

[Collection("Unity")]
public class AndroidSideTests
{
	private UnityHost m_host;

	public AndroidSideTests(UnityHost aHost)
	{
		m_host = aHost;
	}

	[Fact]
	public void DeviceFactsDriveTheAmazonRules()
	{
		// AFTM from Amazon at SDK 22 is expected to count as Fire TV, as Fire TV Lite and as
		// IsAmazonCrapyOS at once.
		com.obrito.RREtcetera.Model = "AFTM";
		com.obrito.RREtcetera.Manufacturer = "Amazon";
		com.obrito.RREtcetera.SDKVersion = 22;
		Assert.True(RREtcetera.IsAmazonFireTV());
		Assert.True(RREtcetera.IsAmazonFireTVLite());
		Assert.True(RREtcetera.IsAmazonCrapyOS());

		// Manufacturer is still Amazon here, so AFTB at SDK 19 should be an Amazon TV but neither
		// Lite nor IsAmazonCrapyOS.
		com.obrito.RREtcetera.Model = "AFTB";
		com.obrito.RREtcetera.SDKVersion = 19;
		Assert.True(RREtcetera.IsAmazonTV());
		Assert.False(RREtcetera.IsAmazonFireTVLite());
		Assert.False(RREtcetera.IsAmazonCrapyOS());

		com.obrito.RREtcetera.Manufacturer = "samsung";
		Assert.False(RREtcetera.IsAmazonTV());

		// Off Android the same Amazon facts are expected to give false, a null IP address and SDK
		// 0.
		Application.platform = RuntimePlatform.WindowsPlayer;
		com.obrito.RREtcetera.Manufacturer = "Amazon";
		try
		{
			Assert.False(RREtcetera.IsAmazonTV());
			Assert.Null(RREtcetera.getIPAddress());
			Assert.Equal(0, RREtcetera.OSSDKVersion());
		}
		finally
		{
			Application.platform = RuntimePlatform.Android;
		}
	}

	[Fact]
	public void LicenceCheckIsRefusedAndOpensTheAppURL()
	{
		// The stub licence check always answers NOT_LICENSED during boot, and UnityHost recorded
		// that reason.
		Assert.IsType<RRLicenseCheckerAndroid>(DorbeBexs.GetInstance().LicenseChecker);
		Assert.Equal("NOT_LICENSED", m_host.LicenceRefusal);
		Assert.Contains("Opening URL: " + PluginDatabase.Instance.LicenseChecker.AppURL, m_host.BootLog);
	}

	[Fact]
	public void FacebookShareAnswersSuccessOrFailure()
	{
		int succeeded = 0;
		string failure = null;
		System.Action onSuccess = () => succeeded++;
		System.Action<string> onFailure = aError => failure = aError;
		RRFacebook.OnFacebookSharedSucceededEvent += onSuccess;
		RRFacebook.OnFacebookSharedFailedEvent += onFailure;
		try
		{
			// Both URLs are absolute https, so the stub succeeds, and the answer must arrive
			// before SharePost returns.
			DorbeBexs.GetInstance().Facebook.SharePost("Message", "https://studio.example", "Studio", "https://studio.example/a.jpg", "Caption");
			Assert.Equal(1, succeeded);
			Assert.Null(failure);

			// "studio page" is no absolute http or https URL, so the stub fails with a message
			// quoting it and the count stays 1.
			DorbeBexs.GetInstance().Facebook.ShareImagePost("Message", "https://studio.example/a.jpg", "studio page");
			Assert.Equal(1, succeeded);
			Assert.Contains("studio page", failure);
		}
		finally
		{
			// The events are static, so without this the handlers would keep writing into this
			// test's locals.
			RRFacebook.OnFacebookSharedSucceededEvent -= onSuccess;
			RRFacebook.OnFacebookSharedFailedEvent -= onFailure;
		}
	}

	[Fact]
	public void DolbyFollowsTheDeviceAndRecordingGetsTheClient()
	{
		com.obrito.RRDolby.DolbyAudio = false;
		Assert.False(DorbeBexs.GetInstance().Dolby.IsAvailable());
		com.obrito.RRDolby.DolbyAudio = true;
		Assert.True(DorbeBexs.GetInstance().Dolby.IsAvailable());

		// The stub RREveryplay logs the id it was given, so this proves the full id from the
		// settings reached it.
		Assert.Contains("client id " + PluginDatabase.Instance.EveryplayClientIdFull, m_host.BootLog);
	}
}
