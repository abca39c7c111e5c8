namespace DorbeBex
{
	/**
	* Screen resize plugin of DorbeBexs on Android.
	**/
	public class RRScreenAndroid : RRScreen
	{
	}
}
