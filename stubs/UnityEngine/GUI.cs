// Stand-in for Unity's immediate-mode GUI, Rect, Screen and Color. Positions are ignored: the host
// runs a draw pass, which writes the buttons and labels as text, or a click pass, which draws
// nothing and answers one button by the first line of its label.
using System;

namespace UnityEngine
{
	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float aX, float aY, float aWidth, float aHeight)
		{
			x = aX;
			y = aY;
			width = aWidth;
			height = aHeight;
		}
	}

	public struct Color
	{
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}

	public static class GUI
	{
		private static bool s_drawing = false;
		private static string s_click = null;

		public static bool Button(Rect aPosition, string aText)
		{
			if (s_drawing)
			{
				Console.WriteLine("[" + aText.Replace("\n", " ") + "]");
			}
			else if (s_click != null && aText.Split('\n')[0].Trim() == s_click)
			{
				s_click = null;
				return true;
			}
			return false;
		}

		public static void Label(Rect aPosition, string aText)
		{
			if (s_drawing)
			{
				Console.WriteLine(aText.Replace("\n", " "));
			}
		}

		/// <summary>
		/// Writes the level's name, then each object's OnGUI as text.
		/// </summary>
		public static void DrawPass()
		{
			Console.WriteLine("--- " + Application.loadedLevelName);
			s_drawing = true;
			try
			{
				SendOnGUI();
			}
			finally
			{
				s_drawing = false;
			}
		}

		/// <summary>
		/// Clicks the first button whose label's first line is aLabel; false when none is.
		/// </summary>
		public static bool ClickPass(string aLabel)
		{
			s_click = aLabel.Trim();
			try
			{
				SendOnGUI();
				return s_click == null;
			}
			finally
			{
				s_click = null;
			}
		}

		private static void SendOnGUI()
		{
			foreach (GameObject gameObject in GameObject.LiveObjects)
			{
				// A click that loads a level destroys objects later in this pass.
				if (gameObject.IsLive)
				{
					gameObject.SendMessage("OnGUI");
				}
			}
		}
	}
}
