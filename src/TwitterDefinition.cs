/*
 * Serialized Twitter consumer key and secret in Full and Lite forms. ConsumerKey and
 * ConsumerSecret each return only the Full value.
 */
using System;
using UnityEngine;

[Serializable]
public class TwitterDefinition : BasePluginDefinition
{
    [SerializeField]
    string ConsumerKeyFull;
    public string ConsumerKey
	{
		get 
        {
            return ConsumerKeyFull;
		}
	}
    [SerializeField]
    string ConsumerKeyLite;
    [SerializeField]
    string ConsumerSecretFull;
    public string ConsumerSecret
	{
		get 
        {
            return ConsumerSecretFull;
		}
	}
    [SerializeField]
    string ConsumerSecretLite;
}
