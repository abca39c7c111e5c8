using UnityEngine;

namespace DorbeBex
{
	/**
	* Facebook plugin of DorbeBexs on Android, handing the shares to the Java side.
	**/
	public class RRFacebookAndroid : RRFacebook
	{
		private AndroidJavaObject m_plugin = null;

		private void Awake()
		{
			// Off Android every method returns here, so m_plugin stays null and no Java class is
			// touched.
			if (Application.platform != RuntimePlatform.Android)
				return;
			// The using disposes only the class handle; the instance it returned is kept.
			using (AndroidJavaClass jc = new AndroidJavaClass("com.obrito.RRFacebook"))
			{
				m_plugin = jc.CallStatic<AndroidJavaObject>("instance");
			}
		}

		public override bool IsImplemented()
		{
			return true;
		}

		public override void Initialize()
		{
			if (Application.platform != RuntimePlatform.Android)
				return;
			// Awake must have run first, or m_plugin is null.
			m_plugin.Call("initialize", gameObject.name);
		}

		public override void SharePost(string aMessage, string aLink, string aName, string aPicture, string aCaption)
		{
			if (Application.platform != RuntimePlatform.Android)
				return;
			m_plugin.Call("sharePost", aMessage, aLink, aName, aPicture, aCaption);
		}

		public override void ShareImagePost(string aMessage, string aImage, string aLink)
		{
			if (Application.platform != RuntimePlatform.Android)
				return;
			m_plugin.Call("shareImagePost", aMessage, aImage, aLink);
		}
	}
}
