/*
 * Serialized push notification app names. AppName returns the Full name, and SenderID is empty
 * unless a subclass overrides it.
 */
using System;
using UnityEngine;

[Serializable]
public class PushNotificationDefinition : BasePluginDefinition
{
    [SerializeField]
    string AppNameFull;
    public string AppName
	{
		get 
        {
            return AppNameFull;
		}
	}
    [SerializeField]
    string AppNameLite;

    public virtual string SenderID
    {
        get { return string.Empty; }
    }
}
