/*
 * Serialized analytics keys in Full and Lite forms; Key returns the Full one.
 */
using System;
using UnityEngine;

[Serializable]
public class AnalyticsDefinition : BasePluginDefinition
{
	[SerializeField]
	string KeyFull;
	public string Key
	{
		get 
		{
            return KeyFull;
		}
	}

	[SerializeField]
	string KeyLite;
}
