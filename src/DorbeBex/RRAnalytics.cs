using UnityEngine;

namespace DorbeBex
{
	/**
	* Analytics plugin of DorbeBexs. This base class stands in when the feature is off.
	**/
	public class RRAnalytics : MonoBehaviour
	{
	}
}
