using UnityEngine;

namespace DorbeBex
{
	/**
	* Dolby audio plugin of DorbeBexs. This base class stands in when the feature is off.
	**/
	public class RRDolby : MonoBehaviour
	{
		public virtual bool IsImplemented()
		{
			return false;
		}

		public virtual bool IsAvailable()
		{
			return false;
		}
	}
}
