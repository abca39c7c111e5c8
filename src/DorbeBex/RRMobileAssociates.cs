using UnityEngine;

namespace DorbeBex
{
	/**
	* Mobile associates plugin of DorbeBexs.
	**/
	public class RRMobileAssociates : MonoBehaviour
	{
		private bool m_isActive = false;
		public bool IsActive { get{return m_isActive;} set{m_isActive = value;}}
	}
}
