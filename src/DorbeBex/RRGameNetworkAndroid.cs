namespace DorbeBex
{
	/**
	* Game network plugin of DorbeBexs on Android.
	**/
	public class RRGameNetworkAndroid : RRGameNetwork
	{
		public override bool IsImplemented()
		{
			return true;
		}
	}
}
