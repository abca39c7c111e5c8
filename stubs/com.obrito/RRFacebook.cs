// Stand-in for the Java side of Facebook sharing and the social service behind it. A share
// answers the object named at initialize: success, or failure with its reason.
using System;
using com.unity3d.player;
using UnityEngine;

namespace com.obrito
{
	public class RRFacebook
	{
		private static RRFacebook s_instance = new RRFacebook();
		private string m_objectName = null;

		public static RRFacebook instance()
		{
			return s_instance;
		}

		public void initialize(string aObjectName)
		{
			m_objectName = aObjectName;
		}

		public void sharePost(string aMessage, string aLink, string aName, string aPicture, string aCaption)
		{
			Share(aMessage, aLink, aPicture);
		}

		public void shareImagePost(string aMessage, string aImage, string aLink)
		{
			Share(aMessage, aLink, aImage);
		}

		private void Share(string aMessage, string aLink, string aImage)
		{
			string error = null;
			if (m_objectName == null)
				error = "Facebook is not initialized.";
			else if (!IsWebURL(aLink))
				error = "The link is not an absolute http or https URL: " + aLink;
			else if (!IsWebURL(aImage))
				error = "The image is not an absolute http or https URL: " + aImage;

			if (error != null)
			{
				UnityPlayer.UnitySendMessage(m_objectName, "onFacebookSharedFailed", error);
				return;
			}
			Debug.Log("Facebook: shared \"" + aMessage + "\" with " + aLink + ".");
			UnityPlayer.UnitySendMessage(m_objectName, "onFacebookSharedSucceeded", string.Empty);
		}

		private static bool IsWebURL(string aURL)
		{
			Uri uri;
			return Uri.TryCreate(aURL, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
		}
	}
}
