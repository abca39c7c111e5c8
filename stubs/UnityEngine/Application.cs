// Stand-in for Unity's Application, RuntimePlatform and Debug: the platform the host sets, level
// loading, URLs and the console.
using System;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXPlayer,
		WindowsPlayer,
		LinuxPlayer,
		IPhonePlayer,
		Android,
	}

	public static class Application
	{
		private static RuntimePlatform s_platform = OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
		private static string s_loadedLevelName = string.Empty;

		/// <summary>
		/// The machine's own platform until the host sets another.
		/// </summary>
		public static RuntimePlatform platform
		{
			get { return s_platform; }
			set { s_platform = value; }
		}

		/// <summary>
		/// The host reads it to build the level's scene.
		/// </summary>
		public static string loadedLevelName
		{
			get { return s_loadedLevelName; }
		}

		/// <summary>
		/// Destroys every root object not kept by DontDestroyOnLoad, then records the level.
		/// </summary>
		public static void LoadLevel(string aName)
		{
			foreach (GameObject gameObject in GameObject.LiveObjects)
			{
				if (gameObject.transform.parent == null && !gameObject.m_keptOnLoad)
				{
					Object.Destroy(gameObject);
				}
			}
			s_loadedLevelName = aName;
		}

		public static void OpenURL(string aURL)
		{
			Console.WriteLine("Opening URL: " + aURL);
		}
	}

	public static class Debug
	{
		public static void Log(object aMessage)
		{
			Console.WriteLine(aMessage);
		}

		public static void LogWarning(object aMessage)
		{
			Console.WriteLine("Warning: " + aMessage);
		}

		public static void LogError(object aMessage)
		{
			Console.WriteLine("Error: " + aMessage);
		}
	}
}
