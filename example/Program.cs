// The start: does Unity's part for the test scenes. It boots the entry scene on an Android device,
// builds each level's scene from the table below, then draws the GUI as text and delivers each
// line of standard input as a click on the button of that label.
using System;
using System.Collections.Generic;
using UnityEngine;
using DorbeBex;

public static class Program
{
	/// <summary>
	/// The scripts of the test scenes: all there is here of the engine's scenes.
	/// </summary>
	private static Dictionary<string, Type> m_sceneScripts = new Dictionary<string, Type>
	{
		{ "MainTestScene", typeof(TestManager) },
		{ "FacebookTestScene", typeof(TestManagerFacebook) },
		{ "DolbyTestScene", typeof(TestManagerDolby) },
	};

	private static string m_level = null;

	public static void Main()
	{
		Boot();
		GUI.DrawPass();
		for (string line = Console.ReadLine(); line != null; line = Console.ReadLine())
		{
			if (!GUI.ClickPass(line))
			{
				Console.WriteLine("No button \"" + line + "\".");
			}
			LoadScene();
			GUI.DrawPass();
		}
	}

	/// <summary>
	/// The entry scene on an Android device: DorbeBexs, then TestEntry, which loads the menu.
	/// </summary>
	public static void Boot()
	{
		Application.platform = RuntimePlatform.Android;
		com.obrito.RREtcetera.Model = "SM-T800";
		com.obrito.RREtcetera.Manufacturer = "samsung";
		com.obrito.RREtcetera.SDKVersion = 21;
		com.obrito.RRDolby.DolbyAudio = true;

		Create("DorbeBexs", typeof(DorbeBexs));
		Create("TestEntry", typeof(TestEntry));
		LoadScene();
	}

	/// <summary>
	/// Builds the scene of a newly loaded level.
	/// </summary>
	public static void LoadScene()
	{
		if (m_level == Application.loadedLevelName)
		{
			return;
		}
		m_level = Application.loadedLevelName;
		Type script;
		if (m_sceneScripts.TryGetValue(m_level, out script))
		{
			Create(script.Name, script);
		}
		else
		{
			Console.WriteLine(m_level + " holds no script of this project; it stays empty.");
		}
	}

	private static void Create(string aName, Type aScript)
	{
		GameObject gameObject = new GameObject(aName);
		gameObject.AddComponent(aScript);
		gameObject.SendMessage("Start");
	}
}
