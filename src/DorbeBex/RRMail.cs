using UnityEngine;

namespace DorbeBex
{
	/**
	* Mail plugin of DorbeBexs. This base class stands in when the feature is off.
	**/
	public class RRMail : MonoBehaviour
	{
		public virtual bool IsImplemented()
		{
			return false;
		}
	}
}
