/*
 * Finds the hardware address of the first non-loopback network interface whose address is not all
 * zeros. It returns that address in an Adapter, whose MacAddress stays empty when no interface
 * qualifies.
 */
using System.Net.NetworkInformation;

namespace ZenviRen
{
	/// <summary>
	/// 读取本机网卡信息。WMI 在 Mono 下不能用，所以经 System.Net.NetworkInformation 读取。
	/// </summary>
	internal class AdapterInfo
	{
		public class Adapter
		{
			private string macAddress = "";
			/// <summary>
			/// 网卡的硬件地址，如 02FC00000001
			/// </summary>
			public string MacAddress
			{
				get{return macAddress;}
				set{macAddress=value;}
			}
		}
		/// <summary>
		/// 本机第一块带硬件地址的非回环网卡；没有时硬件地址为空串
		/// </summary>
		public Adapter GetLocalAdapter()
		{
			Adapter adapter = new Adapter();
			foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
			{
				if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
					continue;
				string mac = ni.GetPhysicalAddress().ToString();
				// Trimming every '0' leaves an empty string for an empty or all-zero address, so
				// such interfaces are skipped.
				if (mac.Trim('0') != "")
				{
					adapter.MacAddress = mac;
					break;
				}
			}
			return adapter;
		}
	}
}
