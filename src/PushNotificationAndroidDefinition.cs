/*
 * Adds Android sender IDs in Full and Lite forms; the SenderID override returns the Full one.
 */
using System;
using UnityEngine;

[Serializable]
public class PushNotificationAndroidDefinition : PushNotificationDefinition
{
    [SerializeField]
    string SenderIdFull;
    public override string SenderID
	{
		get 
        {
            return SenderIdFull;
		}
	}
    [SerializeField]
    string SenderIdLite;
}
