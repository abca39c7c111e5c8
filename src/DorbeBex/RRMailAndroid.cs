namespace DorbeBex
{
	/**
	* Mail plugin of DorbeBexs on Android.
	**/
	public class RRMailAndroid : RRMail
	{
		public override bool IsImplemented()
		{
			return true;
		}
	}
}
