using UnityEngine;

namespace DorbeBex
{
	/**
	* Local notification plugin of DorbeBexs; no platform implements it yet.
	**/
	public class RRLocalNotification : MonoBehaviour
	{
		public bool IsImplemented()
		{
			return false;
		}
	}
}
