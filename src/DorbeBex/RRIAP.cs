using UnityEngine;

namespace DorbeBex
{
	/**
	* In-app purchases plugin of DorbeBexs. This base class stands in when the feature is off.
	**/
	public class RRIAP : MonoBehaviour
	{
		public virtual bool IsImplemented()
		{
			return false;
		}
	}
}
