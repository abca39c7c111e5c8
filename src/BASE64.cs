/*
 * Exposes one fixed license public key string through a static read-only property.
 */
using UnityEngine;

public class BASE64
{
	public static string Key
	{
		get { return "YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY"; }
	}
}
