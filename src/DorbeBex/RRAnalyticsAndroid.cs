namespace DorbeBex
{
	/**
	* Analytics plugin of DorbeBexs on Android.
	**/
	public class RRAnalyticsAndroid : RRAnalytics
	{
	}
}
