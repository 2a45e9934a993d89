/*
 * Reports machine figures as strings: installed memory from a kernel32 call, physical cores from
 * WMI, and logical processors from Environment.ProcessorCount.
 */
using System;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IxreNix
{
    public class kPCinfo
    {
        [DllImport("kernel32.dll")]
        private static extern bool GetPhysicallyInstalledSystemMemory(out long TotalMemoryInKilobytes);
        /// <summary>
        /// Installed RAM in whole megabytes, e.g. 16777216 KB gives "16384".
        /// </summary>
        public static string GetMemoryTotal()
        {
            long memKb;
            GetPhysicallyInstalledSystemMemory(out memKb);
            return (memKb / 1024).ToString();
        }

        /// <summary>
        /// Sums NumberOfCores over every Win32_Processor instance, so a two-socket machine with 8
        /// cores per socket reports "16".
        /// </summary>
        public static string Cores()
        {
            int coreCount = 0;
            foreach (var item in new ManagementObjectSearcher("Select NumberOfCores from Win32_Processor").Get())
            {
                coreCount += int.Parse(item["NumberOfCores"].ToString());
            }
            return coreCount.ToString();
        }

        /// <summary>
        /// Counts logical processors, so on hyper-threaded CPUs it can exceed Cores.
        /// </summary>
        public static string Threads()
        {
            return Environment.ProcessorCount.ToString();
        }


    }
}
