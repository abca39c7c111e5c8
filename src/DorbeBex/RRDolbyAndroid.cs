using UnityEngine;

namespace DorbeBex
{
	/**
	* Dolby audio plugin of DorbeBexs on Android; the device tells whether it has Dolby audio.
	**/
	public class RRDolbyAndroid : RRDolby
	{
		public override bool IsImplemented()
		{
			return true;
		}

		public override bool IsAvailable()
		{
			if (Application.platform != RuntimePlatform.Android)
				return false;
			using (AndroidJavaClass jc = new AndroidJavaClass("com.obrito.RRDolby"))
			{
				return jc.CallStatic<AndroidJavaObject>("instance").Call<bool>("isAvailable");
			}
		}
	}
}
