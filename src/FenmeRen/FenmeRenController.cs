using System;
using UnityEngine;

namespace FenmeRen
{
	/**
	* Mediation controller of DorbeBexs. The native side hides or shows the close control of an ad
	* through these actions; a true argument means the ad was closed.
	**/
	public class FenmeRenController : MonoBehaviour
	{
		public static Action<bool> HideCloseXAML;
		public static Action<bool> HideCloseXAMLInterstitial;
	}
}
