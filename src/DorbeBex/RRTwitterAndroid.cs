namespace DorbeBex
{
	/**
	* Twitter plugin of DorbeBexs on Android.
	**/
	public class RRTwitterAndroid : RRTwitter
	{
		public override bool IsImplemented()
		{
			return true;
		}
	}
}
