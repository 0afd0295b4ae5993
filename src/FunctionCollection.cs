/*
 * Reads the hardware address of the first network adapter that is up and not loopback, in the
 * order the system lists adapters.
 */
using System.Linq;
using System.Net.NetworkInformation;

namespace ValviLor
{
    internal static class FunctionCollection
    {
        /// <summary>
        /// 本机第一块工作中的非回环网卡的MAC地址，没有时为空串
        /// </summary>
        public static string getMACAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            // PhysicalAddress.ToString gives uppercase hex digits with no separators.
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }
    }
}
