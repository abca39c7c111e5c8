// Stand-in for the Java side of the Google Play licence check and its licence server. It always
// refuses: it answers onLicensingFailed to the object named GoogleLicensingManager.
using com.unity3d.player;

namespace com.obrito
{
	public class RRGooglelicense
	{
		private static RRGooglelicense s_instance = new RRGooglelicense();

		public static RRGooglelicense instance()
		{
			return s_instance;
		}

		public void licenseCheck(string aBase64PublicKey)
		{
			UnityPlayer.UnitySendMessage("GoogleLicensingManager", "onLicensingFailed", "NOT_LICENSED");
		}
	}
}
