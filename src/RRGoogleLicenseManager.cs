/*
 * Links Unity code to a Java licence checker. RRGoogleLiceneBinding sends a base64 string to a
 * Java object it fetches once on Android. RRGoogleLicenseManager lives on a GameObject that it
 * renames and keeps across scene loads. It re-raises incoming string callbacks as static events.
 */
using UnityEngine;
using System;

public class RRGoogleLiceneBinding
{
	private static AndroidJavaObject _plugin;

	static RRGoogleLiceneBinding()
	{
		if( Application.platform != RuntimePlatform.Android )
			return;
		using( var pluginClass = new AndroidJavaClass( "com.obrito.RRGooglelicense" ) )
			_plugin = pluginClass.CallStatic<AndroidJavaObject>( "instance" );
	}
	
	public static void checkLicense(string base64)
	{
		if( Application.platform != RuntimePlatform.Android )
			return;
		_plugin.Call("licenseCheck", base64);
	}
    
}


public class RRGoogleLicenseManager : MonoBehaviour
{

	public static event Action<string> onLicensingSuccessfulEvent;
	public static event Action<string> onLicensingFailedEvent;
	public static event Action<string> onLicensingErrorEvent;

	
	#region MonoBehaviour
	
	void Awake()
	{
		// Gives the host object a fixed name and stops it from being destroyed when a new scene
		// loads.
		gameObject.name = "GoogleLicensingManager";
		DontDestroyOnLoad( gameObject );
	}
	
	#endregion

    
	void onLicensingSuccessful( string param )
	{
		// Raises the event only when it has at least one subscriber, passing the string unchanged;
		// the two handlers below follow the same pattern.
		if( onLicensingSuccessfulEvent != null )
			onLicensingSuccessfulEvent( param );
	}

	
	void onLicensingFailed( string param )
	{
		if( onLicensingFailedEvent != null )
			onLicensingFailedEvent( param );
	}

	
	void onLicensingError( string error )
	{
		if( onLicensingErrorEvent != null )
			onLicensingErrorEvent( error );
	}

}
