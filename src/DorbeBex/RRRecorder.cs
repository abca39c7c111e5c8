using UnityEngine;

namespace DorbeBex
{
	/**
	* Recording plugin of DorbeBexs. This base class stands in when recording is off.
	**/
	public class RRRecorder : MonoBehaviour
	{
		public virtual void Initialize()
		{
		}
	}
}
