namespace DorbeBex
{
	/**
	* In-app purchases plugin of DorbeBexs on Android.
	**/
	public class RRIAPAndroid : RRIAP
	{
		public override bool IsImplemented()
		{
			return true;
		}
	}
}
