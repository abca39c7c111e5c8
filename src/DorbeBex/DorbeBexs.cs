/*
 * Keeps one persistent DorbeBexs component and gives the rest of the game its plugin components.
 * On Awake, the first instance stores itself in a static field and survives scene loads. A later
 * duplicate destroys its own GameObject and stops. The first instance then reads one flag per
 * feature from PluginDatabase.Instance and uses it to pick which class to add, each as a child
 * GameObject. Facebook and the recorder get Initialize right after they are added. Callers reach
 * the plugins through GetInstance and the read-only properties, which stay null until that Awake
 * has run.
 */
using UnityEngine;

using FenmeRen;

namespace DorbeBex
{
	/**
	* Primary component of DorbeBexs. Allocates and maintains all children plugins.
	* Can be accessed statically using getInstance function.
	**/
	public class DorbeBexs : MonoBehaviour
	{
		#region Singleton
		
		/// <summary>
		/// Static, so every scene sees the same instance. It stays null until the first DorbeBexs
		/// wakes.
		/// </summary>
		private static DorbeBexs m_instance = null;
		private RRTwitter m_twitter = null;
		public RRTwitter Twitter { get{return m_twitter;}}
		
		private RRMail m_mail = null;
		public RRMail Mail { get{return m_mail;}}
		
		private RRFacebook m_facebook = null;
		public RRFacebook Facebook { get{return m_facebook;}}		
		
		private RRScreen m_screen = null;
		public RRScreen Screen { get{return m_screen;}}
		
		private RRIAP m_iap = null;
		public RRIAP IAP { get{return m_iap;}}
		
		private RRGameNetwork m_gameNetwork = null;
		public RRGameNetwork GameNetwork { get{return m_gameNetwork;}}
		
		private RRDolby m_dolby = null;
		public RRDolby Dolby { get{return m_dolby;}}
		
		private RRLocalNotification m_localNotification = null;
		public RRLocalNotification LocalNotification { get{return m_localNotification;}}
		
		private RRPushNotification m_pushNotification = null;
		public RRPushNotification PushNotification { get{return m_pushNotification;}}
		
		private RRLicenseChecker m_licenseChecker = null;
		public RRLicenseChecker LicenseChecker { get{return m_licenseChecker;}}
		
		private RRAnalytics m_analytics = null;
		public RRAnalytics Analytics { get{return m_analytics;}}
		
		private FenmeRenController m_mediationController = null;
		public FenmeRenController MediationController { get{return m_mediationController;}}
		
		private RRRecorder m_recorder = null;
		public RRRecorder Recorder { get{return m_recorder;}}
		
		private RRMobileAssociates m_associates = null;
		public RRMobileAssociates MobileAssociates { get{return m_associates;}}


		public void EnableUnityCrashReporting(string pUID, string gameVersion = "", string userId = "")
		{
			Debug.Log("Crash reporter started: " + pUID + " GameVersion: " + gameVersion + " UserId: " + userId);
		}


		/// <summary>
		/// Returns null before any DorbeBexs has awakened, so scripts that dereference it need the
		/// object to exist in an earlier or the same scene.
		/// </summary>
		public static DorbeBexs GetInstance(){ return m_instance; }

		private void Awake()
		{		
			if(m_instance == null)
			{
				m_instance = this;
				// Passing the component keeps its GameObject alive across scene loads. Every
				// plugin is parented under that object, so the plugins survive with it.
				DontDestroyOnLoad(this);
			}
			else
			{
				Debug.LogError("Second instance of DorbeBexs found.");
				// A duplicate allocates no child plugins of its own.
				Destroy(gameObject);
				return;
			}
			
			//Allocating child plugin based on platform capabilities
			if (PluginDatabase.Instance.TwitterEnabled)
			{
				// Every flag read goes through PluginDatabase.Instance, so a missing database
				// asset makes this first read throw. The flag picks the class to add. The as cast
				// yields null if the added component is not an RRTwitter.
				m_twitter = AddPlugin<RRTwitterAndroid>() as RRTwitter;
			}
			else
			{
				m_twitter = AddPlugin<RRTwitter>() as RRTwitter;
			}

			if (PluginDatabase.Instance.MailEnabled)
			{
				m_mail = AddPlugin<RRMailAndroid>() as RRMail;
			}
			else
			{
				m_mail = AddPlugin<RRMail>() as RRMail;
			}			

			if (PluginDatabase.Instance.FacebookEnabled)
			{
				m_facebook = AddPlugin<RRFacebookAndroid>() as RRFacebook;
			}
			else
			{
				m_facebook = AddPlugin<RRFacebook>() as RRFacebook;
			}
			// Called inside Awake on whichever Facebook class was chosen, so Facebook is
			// initialized before any Start method runs.
			m_facebook.Initialize();
			
			if(PluginDatabase.Instance.ScreenResizeEnabled)
			{
				m_screen = AddPlugin<RRScreenAndroid>() as RRScreen;
			}
			else 
			{
				m_screen = AddPlugin<RRScreen>() as RRScreen;
			}
			
			if (PluginDatabase.Instance.IAPEnabled)
			{
				m_iap = AddPlugin<RRIAPAndroid>() as RRIAP;
			}
			else
			{
				m_iap = AddPlugin<RRIAP>() as RRIAP;
			}
			
			if (PluginDatabase.Instance.GameNetworkEnabled)
			{
				m_gameNetwork = AddPlugin<RRGameNetworkAndroid>() as RRGameNetwork;
			}
			else
			{
				m_gameNetwork = AddPlugin<RRGameNetwork>() as RRGameNetwork;
			}
			
			if (PluginDatabase.Instance.DolbyEnabled)
			{
				m_dolby = AddPlugin<RRDolbyAndroid>() as RRDolby;
			}
			else
			{
				m_dolby = AddPlugin<RRDolby>() as RRDolby;
			}
			
			if (PluginDatabase.Instance.LocalNotificationEnabled)
			{
				m_localNotification = AddPlugin<RRLocalNotification>() as RRLocalNotification;
			}
			else
			{
				m_localNotification = AddPlugin<RRLocalNotification>() as RRLocalNotification;
			}
			
			if (PluginDatabase.Instance.PushNotificationEnabled)
			{
				m_pushNotification = AddPlugin<RRPushNotificationAndroid>() as RRPushNotification;
			}
			else 
			{
				m_pushNotification = AddPlugin<RRPushNotification>() as RRPushNotification;
			}
			
			if(PluginDatabase.Instance.LicenseCheckerEnabled)
			{
				m_licenseChecker = AddPlugin<RRLicenseCheckerAndroid>() as RRLicenseChecker;
			}
			else
			{
				m_licenseChecker = AddPlugin<RRLicenseChecker>() as RRLicenseChecker;
			}
			
			if(PluginDatabase.Instance.AnalyticsEnabled)
			{
				m_analytics = AddPlugin<RRAnalyticsAndroid>() as RRAnalytics;
			}
			else
			{
				m_analytics = AddPlugin<RRAnalytics>() as RRAnalytics;
			}
			
			if(PluginDatabase.Instance.RecordingEneabled)
			{
				m_recorder = AddPlugin<RREveryplay>() as RRRecorder;
			}
			else
			{
				m_recorder = AddPlugin<RRRecorder>() as RRRecorder;
			}
			// The recorder is initialized at once, like Facebook. None of the other plugins get an
			// Initialize call here.
			m_recorder.Initialize();
			
			// Added without any flag check, so a mediation controller exists on every build.
			m_mediationController = AddPlugin<FenmeRenController>() as FenmeRenController;
			
			if(PluginDatabase.Instance.MobileAssociatesEnabled)
			{
				m_associates = AddPlugin<RRMobileAssociates>() as RRMobileAssociates;
				// The associates plugin is added and its IsActive is set to false right away.
				m_associates.IsActive = false;
			}
			else
			{
				m_associates = AddPlugin<RRMobileAssociates>() as RRMobileAssociates;
				m_associates.IsActive = false;
			}
			

		}
		#endregion

		#region Plugin Allocation

		/// <summary>
		/// Each plugin gets its own GameObject named by typeof(T).ToString(), which includes the
		/// namespace, for example "DorbeBex.RRTwitter". Parenting it under this transform ties its
		/// lifetime to the singleton. AddComponent(Type) creates the instance, and the caller casts
		/// the returned Component.
		/// </summary>
		private Component AddPlugin<T>()
		{
			GameObject newComponent = new GameObject(typeof(T).ToString());
			newComponent.transform.parent = transform;
			return newComponent.AddComponent(typeof(T));
		}

		#endregion
	}
}
