// Stand-in for the Java side of RREtcetera, the Android device's facts. This machine answers its
// IP address, CPU and available memory; the rest are plain facts that the host sets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace com.obrito
{
	public class RREtcetera
	{
		public static string IMEI = string.Empty;
		public static bool Tablet = false;
		public static int SDKVersion = 0;
		public static string Model = string.Empty;
		public static string Manufacturer = string.Empty;
		public static bool GoogleTV = false;
		public static int GLVersion = 0;
		public static int RenderTargetCount = 0;
		public static bool LowMemory = false;
		public static int MemoryClass = 0;
		public static List<string> GrantedPermissions = new List<string>();

		private static RREtcetera s_instance = new RREtcetera();

		public static RREtcetera instance()
		{
			return s_instance;
		}

		public string getDeviceIMEI()
		{
			return IMEI;
		}

		public bool isTabletDevice()
		{
			return Tablet;
		}

		public int OSSDKVersion()
		{
			return SDKVersion;
		}

		public string DeviceModel()
		{
			return Model;
		}

		public string DeviceManufac()
		{
			return Manufacturer;
		}

		public bool IsGoogleTV()
		{
			return GoogleTV;
		}

		public int GetGLVersion()
		{
			return GLVersion;
		}

		public int GetRenderTargetCount()
		{
			return RenderTargetCount;
		}

		public bool IsLowMemory()
		{
			return LowMemory;
		}

		public int GetMemoryClass()
		{
			return MemoryClass;
		}

		public bool CheckApplicationPermission(string aPermission)
		{
			return GrantedPermissions.Contains(aPermission);
		}

		public string getCPUInfo()
		{
			return RuntimeInformation.ProcessArchitecture + ", " + Environment.ProcessorCount + " cores";
		}

		/// <summary>
		/// The first address of an interface that is up, not loopback, of the family asked for.
		/// </summary>
		public string getIPAddress(bool aUseIPv4)
		{
			AddressFamily family = aUseIPv4 ? AddressFamily.InterNetwork : AddressFamily.InterNetworkV6;
			foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
			{
				if (networkInterface.OperationalStatus != OperationalStatus.Up || networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback)
					continue;
				foreach (UnicastIPAddressInformation address in networkInterface.GetIPProperties().UnicastAddresses)
				{
					if (address.Address.AddressFamily == family)
						return address.Address.ToString();
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Bytes, from /proc/meminfo where the machine has it.
		/// </summary>
		public long GetSystemAvailableMemory()
		{
			if (File.Exists("/proc/meminfo"))
			{
				foreach (string line in File.ReadAllLines("/proc/meminfo"))
				{
					if (line.StartsWith("MemAvailable:"))
						return long.Parse(line.Split(' ', StringSplitOptions.RemoveEmptyEntries)[1]) * 1024;
				}
			}
			return GC.GetGCMemoryInfo().TotalAvailableMemoryBytes;
		}
	}
}
