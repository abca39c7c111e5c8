/*
 * Adds Amazon settings to the Android definition. AmazonHashtable builds a new table on every
 * read, holding only the app key under "app_key".
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class AmazonDefinition : AndroidDefinition
{

	[Header ("AMAZON PLUGINS")]

	[SerializeField]
	private bool gameNetworkEnabled;
	public bool GameNetworkEnabled
	{
		get { return gameNetworkEnabled; }
	}

	[SerializeField]
	private string amazonAppKey;
	public string AmazonAppKey
	{
		get { return amazonAppKey; }
	}
	public Hashtable AmazonHashtable
	{
		get
		{
			Hashtable hData = new Hashtable ();
			hData.Add ("app_key", AmazonAppKey);
			return hData;
		}
	}
}
