namespace DorbeBex
{
	/**
	* Push notification plugin of DorbeBexs on Android.
	**/
	public class RRPushNotificationAndroid : RRPushNotification
	{
		public override bool IsImplemented()
		{
			return true;
		}
	}
}
