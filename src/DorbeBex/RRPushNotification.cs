using UnityEngine;

namespace DorbeBex
{
	/**
	* Push notification plugin of DorbeBexs. This base class stands in when the feature is off.
	**/
	public class RRPushNotification : MonoBehaviour
	{
		public virtual bool IsImplemented()
		{
			return false;
		}
	}
}
