using UnityEngine;

namespace DorbeBex
{
	/**
	* Licence checker plugin of DorbeBexs. This base class stands in when the feature is off.
	**/
	public class RRLicenseChecker : MonoBehaviour
	{
	}
}
