/*
 * Shows in the top-right corner whether the Dolby plugin reports itself available, with a Back
 * button to MainTestScene in the bottom-right corner.
 */
using UnityEngine;

using DorbeBex;

public class TestManagerDolby : MonoBehaviour
{
	void OnGUI() 
	{
		GUI.Label(new Rect(Screen.width - 200, 0, 200, 150), "Dolby Available: " + DorbeBexs.GetInstance().Dolby.IsAvailable());		
		
		if(GUI.Button(new Rect(Screen.width - 200, Screen.height - 150, 200, 150), "Back"))
		{
			Application.LoadLevel("MainTestScene");
		}
	}
}
