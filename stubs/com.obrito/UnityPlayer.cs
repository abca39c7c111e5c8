// Stand-in for Unity's Java player class on Android: UnitySendMessage, by which the Java side
// answers a named game object.
using UnityEngine;

namespace com.unity3d.player
{
	public static class UnityPlayer
	{
		public static void UnitySendMessage(string aObjectName, string aMethodName, string aMessage)
		{
			GameObject receiver = GameObject.Find(aObjectName);
			if (receiver == null)
			{
				Debug.LogError("UnitySendMessage: no object named " + aObjectName + " for " + aMethodName + ".");
				return;
			}
			receiver.SendMessage(aMethodName, aMessage);
		}
	}
}
