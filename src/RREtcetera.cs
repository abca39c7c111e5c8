/*
 * Wraps a Java device-information object, which the static constructor fetches once through the
 * Java class's static "instance" method, behind static C# queries. Every public query first checks
 * the platform. Off Android it returns a fixed default (empty string, null, 0 or false) without
 * touching the Java object. On Android it forwards the call by method name and returns the Java
 * result. The Amazon checks are built on the model, manufacturer and SDK queries rather than on
 * dedicated Java calls.
 */
using UnityEngine;

public class RREtcetera
{
	
	/// <summary>
	/// Assigned only in the static constructor and only on Android; every forwarding method below
	/// calls through it.
	/// </summary>
	private static AndroidJavaObject _deviceInfoPlugin;
	
	/// <summary>
	/// Runs once before any member is first used; the using block disposes the Java class handle
	/// once the instance has been fetched.
	/// </summary>
	static RREtcetera()
	{
		Debug.Log("RREtcetera Initialized!");
		if (Application.platform != RuntimePlatform.Android)
			return;
		using (AndroidJavaClass jc = new AndroidJavaClass("com.obrito.RREtcetera"))
		{
			_deviceInfoPlugin = jc.CallStatic<AndroidJavaObject>("instance");
		}
		if (_deviceInfoPlugin != null) Debug.Log("RREtcetera Created! ");
	}
	
	public static string getAndroidIMEI()
	{
		if (Application.platform != RuntimePlatform.Android) return string.Empty;
		return (_deviceInfoPlugin.Call<string>("getDeviceIMEI"));
	}
	
	public static bool isTablet()
	{
		if (Application.platform == RuntimePlatform.Android)
			return (_deviceInfoPlugin.Call<bool>("isTabletDevice"));
		return false;
	}
	
	public static string getCPUInfo()
	{
		if (Application.platform != RuntimePlatform.Android) return string.Empty;
	    
		return _deviceInfoPlugin.Call<string>("getCPUInfo");
	}
	
	public static int OSSDKVersion()
	{
		if (Application.platform != RuntimePlatform.Android) return 0;
		return _deviceInfoPlugin.Call<int>("OSSDKVersion");
	}
	
	public static string getIPAddress()
	{
		if (Application.platform != RuntimePlatform.Android) return null;
		// Unlike the other string queries, this returns null rather than an empty string off
		// Android; it passes true as the single extra argument to the Java method.
		return _deviceInfoPlugin.Call<string>("getIPAddress", true);
	}

	public static string DeviceModel()
	{
		if (Application.platform != RuntimePlatform.Android) return string.Empty;
		return _deviceInfoPlugin.Call<string>("DeviceModel");
	}

	public static string DeviceManufacturer()
	{
		if (Application.platform != RuntimePlatform.Android) return string.Empty;
		// The Java method is named "DeviceManufac", not "DeviceManufacturer".
		return _deviceInfoPlugin.Call<string>("DeviceManufac");
	}

	public static bool IsAmazonFireTV()
	{
		if (Application.platform != RuntimePlatform.Android) return false;

		string Model = DeviceModel();
		string Manufacturer = DeviceManufacturer();

		// The length check keeps Substring in range. For example, model "AFTB" gives the
		// lower-cased prefix "aft", and with manufacturer "Amazon" the method returns true; model
		// "AF" fails the length test.
		if (!string.IsNullOrEmpty (Model) && !string.IsNullOrEmpty (Manufacturer) && Model.Length >= 3
		    && Model.Substring (0, 3).ToLower ().Equals ("aft") && Manufacturer.ToLower ().Equals ("amazon")) {
			return true;
		} else {
			return false;
		}
	}

	public static bool IsAmazonFireTVLite()
	{
		if (Application.platform != RuntimePlatform.Android) return false;

        string Model = DeviceModel();
        string Manufacturer = DeviceManufacturer();

		// Uses a four-character prefix, so any model that passes here, such as "AFTM", also passes
		// the three-character test in IsAmazonFireTV.
		if (!string.IsNullOrEmpty (Model) && !string.IsNullOrEmpty (Manufacturer) && Model.Length >= 4
			 && Model.Substring (0, 4).ToLower ().Equals ("aftm") && Manufacturer.ToLower ().Equals ("amazon")) {
			return true;
		} else {
			return false;
		}
	}
    
	public static bool IsAmazonTV()
	{
		// Short-circuits, so the Lite check runs only when IsAmazonFireTV returns false.
		if (IsAmazonFireTV () || IsAmazonFireTVLite ()) {
			return true;
		} else {
			return false;
		}
	}
    
    public static bool IsGoogleTV()
    {
        if (Application.platform != RuntimePlatform.Android) return false;
        return _deviceInfoPlugin.Call<bool>("IsGoogleTV");
    }
    
    public static bool IsAmazonCrapyOS()
    {
        if (Application.platform != RuntimePlatform.Android) return false;

        string Manuf = DeviceManufacturer();
        int SDK = OSSDKVersion();

        // Writes to the log on every call, not only when the result is true.
        Debug.Log ("Manuf: " + Manuf + " SDK: " + SDK);

        // For example, manufacturer "Amazon" with SDK 22 gives true and SDK 19 gives false; the
        // comparison ignores case.
        if (Manuf.ToLower ().Equals ("amazon") && SDK >= 20) {
            return true;
        } else {
            return false;
        }
    }
    
    public static long GetSystemAvailableMemory()
    {
        if (Application.platform != RuntimePlatform.Android) return 0;
        return _deviceInfoPlugin.Call<long>("GetSystemAvailableMemory");
    }
    
    public static int GetGLVersion()
    {
        if (Application.platform != RuntimePlatform.Android) return 0;
        return _deviceInfoPlugin.Call<int>("GetGLVersion");
    }
    
    public static int GetRenderTargetCount()
    {
        if (Application.platform != RuntimePlatform.Android) return 0;
        return _deviceInfoPlugin.Call<int>("GetRenderTargetCount");
    }
    
    public static bool IsLowMemory()
    {
        if (Application.platform != RuntimePlatform.Android) return false;
        return (_deviceInfoPlugin.Call<bool>("IsLowMemory"));
    }
    
    public static int GetMemoryClass()
    {
        if (Application.platform != RuntimePlatform.Android) return 0;
        return _deviceInfoPlugin.Call<int>("GetMemoryClass");
    }
    
    public static bool CheckApplicationPermission(string permission)
    {
        if (Application.platform != RuntimePlatform.Android) return false;
        // The permission string is passed to the Java method unchanged.
        return (_deviceInfoPlugin.Call<bool>("CheckApplicationPermission", permission));
    }

}
