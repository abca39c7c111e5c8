using UnityEngine;

namespace DorbeBex
{
	/**
	* Screen resize plugin of DorbeBexs. This base class stands in when the feature is off.
	**/
	public class RRScreen : MonoBehaviour
	{
	}
}
