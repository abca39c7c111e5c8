using System;
using UnityEngine;

namespace DorbeBex
{
	/**
	* Facebook plugin of DorbeBexs. This base class stands in when the feature is off; the native
	* side answers a share through this object's name.
	**/
	public class RRFacebook : MonoBehaviour
	{
		public static event Action OnFacebookSharedSucceededEvent;
		public static event Action<string> OnFacebookSharedFailedEvent;

		public virtual bool IsImplemented()
		{
			return false;
		}

		public virtual void Initialize()
		{
		}

		public virtual void SharePost(string aMessage, string aLink, string aName, string aPicture, string aCaption)
		{
		}

		public virtual void ShareImagePost(string aMessage, string aImage, string aLink)
		{
		}

		#region Native answers

		private void onFacebookSharedSucceeded(string aParam)
		{
			if (OnFacebookSharedSucceededEvent != null)
				OnFacebookSharedSucceededEvent();
		}

		private void onFacebookSharedFailed(string aError)
		{
			if (OnFacebookSharedFailedEvent != null)
				OnFacebookSharedFailedEvent(aError);
		}

		#endregion
	}
}
