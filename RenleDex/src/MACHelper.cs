/*
 * Lists this machine's network devices, which the settings' "sb" and "mac" fields name.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace RenleDex
{
	public class MACHelper
	{
		/// <summary>
		/// One entry per network interface: its name and its MAC address.
		/// </summary>
		public static List<string> GetSBList()
		{
			List<string> list = new List<string>();
			foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
			{
				list.Add(networkInterface.Name + " " + networkInterface.GetPhysicalAddress());
			}
			return list;
		}
	}
}
