using UnityEngine;

namespace DorbeBex
{
	/**
	* Game network plugin of DorbeBexs. This base class stands in when the feature is off.
	**/
	public class RRGameNetwork : MonoBehaviour
	{
		public virtual bool IsImplemented()
		{
			return false;
		}
	}
}
