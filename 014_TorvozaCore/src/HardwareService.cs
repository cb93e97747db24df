/*
 * Reads identifiers of the local machine through WMI and DNS, and returns an empty string when
 * nothing matches. Each WMI getter walks the instances of one class, keeps only the first suitable
 * one and disposes the objects it reads. GetPcID joins the CPU, disk and network values and hashes
 * them, so it depends on all three getters.
 */
using System;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Torvoza.Core
{
    /// <summary>
    /// 硬件标识服务帮助类
    /// </summary>
    public class HardwareService
    {
        /// <summary>
        /// 获取CPU的序列号，也有可能是产品号，如000F-06EC-FBEBFBFF-BFEBFBFF
        /// </summary>
        public static string GetCpuID()
        {
            string str = "";
            using (ManagementClass mc = new ManagementClass("Win32_Processor"))
            using (ManagementObjectCollection moc = mc.GetInstances())
            foreach (ManagementObject mo in moc)
            using (mo)
            {
                // Only the first processor is read; a null ProcessorId would make ToString throw
                // instead of giving an empty string.
                str = mo.Properties["ProcessorId"].Value.ToString();
                break;
            }
            return str;
        }
        /// <summary>
        /// 获取本机IP地址
        /// </summary>
        public static string GetIPAddress()
        {
            return GetIPAddress(Dns.GetHostName());
        }


        /// <summary>
        /// 获取IP地址
        /// </summary>
        /// <param name="hostname">计算机名称</param>
        /// <exception cref="Exception">无此计算机</exception>
        public static string GetIPAddress(string hostname)
        {
            string res = "";
            // Dns.GetHostEntry throws a SocketException when the host name cannot be resolved.
            IPHostEntry ipHost = Dns.GetHostEntry(hostname);
            foreach (IPAddress ip in ipHost.AddressList)
            {
                // The first IPv4 address in DNS order is returned and IPv6 entries are skipped;
                // the result is empty when there is none.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    res = ip.ToString();
                    break;
                }
            }
            return res;
        }

        /// <summary>
        ///  获取硬盘的PNP设备标识
        /// </summary>
        public static string GetPNPDeviceID()
        {
            string str = "";
            using (ManagementClass mc = new ManagementClass("Win32_DiskDrive"))
            using (ManagementObjectCollection moc = mc.GetInstances())
            foreach (ManagementObject mo in moc)
            using (mo)
            {
                // The first disk drive is used; the cast keeps a missing value as null rather than
                // throwing.
                str = (string)mo.Properties["PNPDeviceID"].Value;
                break;
            }
            return str;
        }


        /// <summary>
        /// 获取网卡硬件地址 
        /// </summary>
        public static string GetMacAddress()
        {
            string str = "";
            using (ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration"))
            using (ManagementObjectCollection moc = mc.GetInstances())
            foreach (ManagementObject mo in moc)
            using (mo)
            {
                // Convert.ToBoolean turns a null IPEnabled into false, so the MAC comes from the
                // first adapter that has IP enabled.
                if (Convert.ToBoolean(mo["IPEnabled"]) == true)
                {
                    str = mo["MacAddress"].ToString();
                    break;
                }
            }
            return str;
        }

        /// <summary>
        /// 获取当前电脑的唯一性标识
        /// </summary>
        public static string GetPcID()
        {
            // The parts are joined in the order CPU, disk, MAC, so a change in any of them, such
            // as a different first enabled adapter, changes the hash.
            return Encryptions.GetMD5(HardwareService.GetCpuID() + HardwareService.GetPNPDeviceID() + HardwareService.GetMacAddress());
        }
    }
}
