using UnityEngine;

namespace DorbeBex
{
	/**
	* Recording plugin of DorbeBexs through Everyplay, with the client from PluginDatabase.
	**/
	public class RREveryplay : RRRecorder
	{
		public override void Initialize()
		{
			if (Application.platform != RuntimePlatform.Android)
				return;
			using (AndroidJavaClass jc = new AndroidJavaClass("com.obrito.RREveryplay"))
			{
				jc.CallStatic<AndroidJavaObject>("instance").Call("initialize", PluginDatabase.Instance.EveryplayClientIdFull, PluginDatabase.Instance.EveryplayClientSecretFull);
			}
		}
	}
}
