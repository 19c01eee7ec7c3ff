// Stand-in for System.Management (WMI), which Mono does not implement. Only the Win32_BIOS query the
// program makes is served, from this machine's own data: its firmware data (Linux /sys/class/dmi/id),
// or on a machine without it (an Arm virtual machine) what it does give: the device tree's model and
// compatible strings and /etc/machine-id, else the processor's vendor and model name (/proc/cpuinfo).
// A value the machine does not give makes GetPropertyValue throw, as a missing WMI property does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.queryString = queryString;
        }

        public IEnumerable<ManagementObject> Get()
        {
            if (queryString.IndexOf("Win32_BIOS", StringComparison.OrdinalIgnoreCase) < 0)
                throw new NotSupportedException(queryString);
            yield return new ManagementObject(new Dictionary<string, string[]>
            {
                { "SerialNumber", new[] { "/sys/class/dmi/id/product_serial", "/etc/machine-id" } },
                { "Manufacturer", new[] { "/sys/class/dmi/id/bios_vendor", "/proc/device-tree/compatible", "/proc/cpuinfo|vendor_id" } },
                { "Caption", new[] { "/sys/class/dmi/id/bios_version", "/proc/device-tree/model", "/proc/device-tree/compatible", "/proc/cpuinfo|model name" } }
            });
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, string[]> sourceFiles;

        public ManagementObject(Dictionary<string, string[]> sourceFiles)
        {
            this.sourceFiles = sourceFiles;
        }

        /// <summary>The first of the property's files that the machine has, or the named line of it after "|";
        /// device tree strings are NUL-separated.</summary>
        public object GetPropertyValue(string propertyName)
        {
            string[] source = sourceFiles[propertyName].Select(s => s.Split('|')).First(s => File.Exists(s[0]));
            string text = File.ReadAllText(source[0]);
            if (source.Length > 1)
                text = text.Split('\n').Select(line => line.Split(new[] { ':' }, 2)).First(field => field[0].Trim() == source[1])[1];
            return text.Replace('\0', ' ').Trim();
        }
    }
}
