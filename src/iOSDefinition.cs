using System;
using UnityEngine;

/// <summary>
/// iOS settings; only the general plugin switches so far.
/// </summary>
[Serializable]
public class iOSDefinition : PlatformDefinition
{
}
