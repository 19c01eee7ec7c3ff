// Stand-in for System.Management (WMI), which Mono does not implement. Only the Win32_BIOS query the
// program makes is served, from this machine's firmware data (Linux /sys/class/dmi/id); a value the
// machine does not give makes GetPropertyValue throw, as a missing WMI property does.
using System;
using System.Collections.Generic;
using System.IO;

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
            yield return new ManagementObject(new Dictionary<string, string>
            {
                { "SerialNumber", "product_serial" }, { "Manufacturer", "bios_vendor" }, { "Caption", "bios_version" }
            });
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, string> dmiFiles;

        public ManagementObject(Dictionary<string, string> dmiFiles)
        {
            this.dmiFiles = dmiFiles;
        }

        public object GetPropertyValue(string propertyName)
        {
            return File.ReadAllText(Path.Combine("/sys/class/dmi/id", dmiFiles[propertyName])).Trim();
        }
    }
}
