using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The Unity stand-in is static state, one DorbeBexs and one PluginDatabase: every test runs in
/// this collection, on the world the example boots, with the console captured.
/// </summary>
[CollectionDefinition("Unity")]
public class UnityCollection : ICollectionFixture<UnityHost>
{
}

public class UnityHost
{
	private StringWriter m_log = new StringWriter();
	public string BootLog;
	public string LicenceRefusal;

	public UnityHost()
	{
		Console.SetOut(m_log);
		RRGoogleLicenseManager.onLicensingFailedEvent += aReason => LicenceRefusal = aReason;
		Program.Boot();
		BootLog = m_log.ToString();
	}

	/// <summary>
	/// What the action writes to the console.
	/// </summary>
	public string Logged(Action aAction)
	{
		int start = m_log.GetStringBuilder().Length;
		aAction();
		return m_log.ToString().Substring(start);
	}

	/// <summary>
	/// One click as the example delivers it, and the scene of a level it loads.
	/// </summary>
	public string Click(string aLabel)
	{
		return Logged(() =>
		{
			Assert.True(GUI.ClickPass(aLabel));
			Program.LoadScene();
		});
	}
}
