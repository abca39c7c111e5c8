/*
 * Draws an immediate-mode test menu again on every GUI pass. The buttons are 200 by 100, laid out
 * in columns at x 0, 200 and 400. For each plugin, IsImplemented decides which button fills its
 * slot. An implemented plugin gets a button that loads that plugin's test scene. Otherwise a "(Not
 * Supported)" button only logs a message. The third column starts at y 100, so its top slot stays
 * empty.
 */
using UnityEngine;

using DorbeBex;

public class TestManager : MonoBehaviour
{
	/// <summary>
	/// Redrawn every GUI pass; assumes DorbeBexs was already created, otherwise GetInstance returns
	/// null and this throws.
	/// </summary>
	void OnGUI() 
	{
		// IsImplemented is checked anew on each pass. Both branches draw into the same rectangle,
		// so each slot shows one button.
		if(DorbeBexs.GetInstance().Facebook.IsImplemented())
		{
			if(GUI.Button (new Rect(0,0,200,100), "Facebook"))
			{
				Application.LoadLevel("FacebookTestScene");
			}
		}
		else if(GUI.Button (new Rect(0,0,200,100), "Facebook \n(Not Supported)"))
		{
			// GUI.Button returns true only on the pass that handles the click, so this logs once
			// per click.
			RRDebugLog.Log("Not supported on this platform.");
		}
		
		if(DorbeBexs.GetInstance().Twitter.IsImplemented())
		{
			if(GUI.Button (new Rect(0,100,200,100), "Twitter"))
			{
				Application.LoadLevel("TwitterTestScene");
			}
		}
		else if(GUI.Button (new Rect(0,100,200,100), "Twitter \n(Not Supported)"))
		{
			RRDebugLog.Log("Not supported on this platform.");
		}
		
		if(DorbeBexs.GetInstance().Mail.IsImplemented())
		{
			if(GUI.Button (new Rect(0,200,200,100), "Mail"))
			{
				Application.LoadLevel("MailTestScene");
			}
		}
		else if(GUI.Button (new Rect(0,200,200,100), "Mail \n(Not Supported)"))
		{
			RRDebugLog.Log("Not supported on this platform.");
		}
		
		if(DorbeBexs.GetInstance().GameNetwork.IsImplemented())
		{
			if(GUI.Button (new Rect(200,0,200,100), "Game Network"))
			{
				Application.LoadLevel("GameNetworkTestScene");
			}
		}
		else if(GUI.Button (new Rect(200,0,200,100), "Game Network \n(Not Supported)"))
		{
			RRDebugLog.Log("Not supported on this platform.");
		}
		
		if(DorbeBexs.GetInstance().IAP.IsImplemented())
		{
			if(GUI.Button (new Rect(200,100,200,100), "IAP"))
			{
				Application.LoadLevel("IAPTestScene");
			}
		}
		else if(GUI.Button (new Rect(200,100,200,100), "IAP \n(Not Supported)"))
		{
			RRDebugLog.Log("Not supported on this platform.");
		}
		
		if(DorbeBexs.GetInstance().Dolby.IsImplemented())
		{
			if(GUI.Button (new Rect(200,200,200,100), "Dolby"))
			{
				Application.LoadLevel("DolbyTestScene");
			}
		}
		else if(GUI.Button (new Rect(200,200,200,100), "Dolby \n(Not Supported)"))
		{
			RRDebugLog.Log("Not supported on this platform.");
		}
		
		// Local Notification opens the x 400 column at y 100, and Push Notification sits below it
		// at y 200.
		if(DorbeBexs.GetInstance().LocalNotification.IsImplemented())
		{
			if(GUI.Button (new Rect(400,100,200,100), "Local Notification"))
			{
                   Application.LoadLevel("LocalNotificationTestScene");
			}
		}
		else if(GUI.Button (new Rect(400,100,200,100), "Local Notification \n(Not Supported)"))
		{
			RRDebugLog.Log("Not supported on this platform.");
		}
		
		if(DorbeBexs.GetInstance().PushNotification.IsImplemented())
		{
			if(GUI.Button (new Rect(400,200,200,100), "Push Notification"))
			{
				Application.LoadLevel("PushNotificationTestScene");
			}
		}
		else if(GUI.Button (new Rect(400,200,200,100), "Push Notification \n(Not Supported)"))
		{
			RRDebugLog.Log("Not supported on this platform.");
		}
	}	
}
