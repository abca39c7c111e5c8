using UnityEngine;

namespace DorbeBex
{
	/**
	* Twitter plugin of DorbeBexs. This base class stands in when the feature is off.
	**/
	public class RRTwitter : MonoBehaviour
	{
		public virtual bool IsImplemented()
		{
			return false;
		}
	}
}
