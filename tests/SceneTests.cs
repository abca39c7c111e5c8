/*
 * Drives the example's menu through UnityHost.Click, which presses a button by its label, loads
 * any scene the press asked for and returns what was logged. Each test goes back to MainTestScene
 * by Back.
 */
using UnityEngine;
using DorbeBex;
using Xunit;

[Collection("Unity")]
public class SceneTests
{
	private UnityHost m_host;

	public SceneTests(UnityHost aHost)
	{
		m_host = aHost;
	}

	[Fact]
	public void MenuLoadsFeatureScenesAndRefusesTheOthers()
	{
		m_host.Click("Facebook");
		Assert.Equal("FacebookTestScene", Application.loadedLevelName);
		m_host.Click("Back");
		Assert.Equal("MainTestScene", Application.loadedLevelName);

		// A feature this platform lacks is expected to log a refusal and load no scene.
		Assert.Contains("Not supported on this platform.", m_host.Click("Twitter"));
		Assert.Equal("MainTestScene", Application.loadedLevelName);
	}

	[Fact]
	public void FacebookScreenSharesAndUnhooksOnBack()
	{
		m_host.Click("Facebook");
		Assert.Contains("Facebook post successful.", m_host.Click("Share Post"));

		m_host.Click("Back");
		Assert.Equal("MainTestScene", Application.loadedLevelName);
		// After Back the screen is expected to have dropped its handler, so a direct share logs no
		// success.
		string log = m_host.Logged(() => DorbeBexs.GetInstance().Facebook.SharePost("Message", "https://studio.example", "Studio", "https://studio.example/a.jpg", "Caption"));
		Assert.DoesNotContain("Facebook post successful.", log);
	}

	[Fact]
	public void DolbyScreenShowsTheDeviceAnswer()
	{
		m_host.Click("Dolby");
		// One drawing pass is enough for the screen to print Dolby availability.
		Assert.Contains("Dolby Available: True", m_host.Logged(GUI.DrawPass));
		m_host.Click("Back");
		Assert.Equal("MainTestScene", Application.loadedLevelName);
	}
}
