// Stand-in for WMI (System.Management) where it cannot run (Mono throws NotImplementedException): compiled into
// FenviDex only where $(OS) is not Windows_NT. The Win32_SerialPort instances come from the environment variable
// WIN32_SERIALPORT, "Caption=DeviceID" entries split by ';'; unset means no ports.
using System;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObject[] GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            string ports = Environment.GetEnvironmentVariable("WIN32_SERIALPORT");
            if (path == "Win32_SerialPort" && !string.IsNullOrEmpty(ports))
            {
                foreach (string entry in ports.Split(';'))
                {
                    int eq = entry.LastIndexOf('=');
                    if (eq > 0) { instances.Add(new ManagementObject(entry.Substring(0, eq), entry.Substring(eq + 1))); }
                }
            }
            return instances.ToArray();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string caption, string deviceId)
        {
            properties["Caption"] = caption;
            properties["DeviceID"] = deviceId;
        }

        public object GetPropertyValue(string propertyName)
        {
            return properties[propertyName];
        }
    }
}
