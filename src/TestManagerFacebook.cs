/*
 * A test screen for the Facebook plugin. While enabled, it listens to the static share-succeeded
 * and share-failed events and logs each result. Its buttons call Initialize, SharePost and
 * ShareImagePost with fixed sample values. Each call is wrapped so that an exception is logged by
 * its message instead of ending the GUI pass.
 */
using System;

using UnityEngine;

using DorbeBex;

public class TestManagerFacebook : MonoBehaviour 
{
	void OnEnable()
	{
		RRFacebook.OnFacebookSharedSucceededEvent += OnSuccess;
		RRFacebook.OnFacebookSharedFailedEvent += OnFail;
	}
	
	/// <summary>
	/// The events are static, so they would keep referencing this component after it is disabled or
	/// its scene unloads unless the handlers are removed here.
	/// </summary>
	void OnDisable()
	{	
		RRFacebook.OnFacebookSharedSucceededEvent -= OnSuccess;
		RRFacebook.OnFacebookSharedFailedEvent -= OnFail;
	}
	
	private void OnSuccess()
	{
		RRDebugLog.Log("Facebook post successful.");
	}
	
	private void OnFail(string aError)
	{
		RRDebugLog.LogError("Facebook post failed - Error: " + aError);
	}
	
	void OnGUI() 
	{
		if(GUI.Button(new Rect(0, 0, 200, 100), "Initialize"))
		{
			try
			{
				// DorbeBexs already calls Initialize during its Awake, so this button runs it a
				// second time.
				DorbeBexs.GetInstance().Facebook.Initialize();
			}
			catch(Exception e)
			{
				RRDebugLog.LogError("Error: " + e.Message);
			}
		}
		
		if(GUI.Button(new Rect(0, 100, 200, 100), "Share Post"))
		{
			try
			{
				DorbeBexs.GetInstance().Facebook.SharePost("Test Message", "http://www.studio.example", "Sample Studio", "http://www.studio.example/images/about_300.jpg", "Test Image");
			}
			catch(Exception e)
			{
				RRDebugLog.LogError("Error: " + e.Message);
			}
		}
		
		if(GUI.Button(new Rect(0,200,200,100), "Share Image Post"))
		{
			try
			{
				DorbeBexs.GetInstance().Facebook.ShareImagePost("Test Message", "http://www.studio.example/images/about_300.jpg", "http://www.studio.example");
			}
			catch(Exception e)
			{
				RRDebugLog.LogError("Error: " + e.Message);
			}
		}
		
		if(GUI.Button(new Rect(Screen.width - 200, Screen.height - 150, 200, 150), "Back"))
		{
			Application.LoadLevel("MainTestScene");
		}
	}
}
