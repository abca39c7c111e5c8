// Stand-in for the Java side of the Everyplay recording SDK: it logs the client it was given.
using UnityEngine;

namespace com.obrito
{
	public class RREveryplay
	{
		private static RREveryplay s_instance = new RREveryplay();

		public static RREveryplay instance()
		{
			return s_instance;
		}

		public void initialize(string aClientId, string aClientSecret)
		{
			Debug.Log("Everyplay: initialized with client id " + aClientId + ".");
		}
	}
}
