// Stand-in for the Java side of Dolby audio: whether the device has it is a fact the host sets.
namespace com.obrito
{
	public class RRDolby
	{
		public static bool DolbyAudio = false;

		private static RRDolby s_instance = new RRDolby();

		public static RRDolby instance()
		{
			return s_instance;
		}

		public bool isAvailable()
		{
			return DolbyAudio;
		}
	}
}
