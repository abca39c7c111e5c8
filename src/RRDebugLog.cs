/*
 * Static wrappers that send each message to the UnityEngine.Debug call of the same severity, so
 * callers need no instance.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class RRDebugLog : MonoBehaviour 
{
	private static List<LogItem> DebugLog = new List<LogItem>();
	
	public static void Log(object aMessage)
	{
		Debug.Log(aMessage);
	}
	
	public static void LogWarning(object aMessage)
	{
		Debug.LogWarning(aMessage);
	}
	
	public static void LogError(object aMessage)
	{
		Debug.LogError(aMessage);
	}
	
	private static void AddLog(object aMessage, Color aColor)
	{
	}
	
	private void OnGUI()
	{
	}
	
	private void Update()
	{
	}
}
