// Stand-in for System.Management (WMI), which Mono does not implement: answers come from this Linux machine.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class PropertyData
    {
        internal PropertyData(object value) { Value = value; }
        public object Value { get; set; }
    }

    public class PropertyDataCollection
    {
        readonly Dictionary<string, PropertyData> items = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);
        internal void Set(string name, object value) { items[name] = new PropertyData(value); }
        public virtual PropertyData this[string propertyName]
        {
            get
            {
                PropertyData p;
                if (!items.TryGetValue(propertyName, out p)) throw new ArgumentException("Not found: " + propertyName);
                return p;
            }
        }
    }

    public class ManagementObject
    {
        readonly string className, keyName, keyValue;
        PropertyDataCollection properties;

        public ManagementObject() { properties = new PropertyDataCollection(); }

        // Path such as: win32_logicaldisk.deviceid="C:"
        public ManagementObject(string path)
        {
            Match m = Regex.Match(path ?? "", "^\\s*([^.=]+?)(?:\\.([^=]+)=\"?([^\"]*)\"?)?\\s*$");
            className = m.Groups[1].Value;
            keyName = m.Groups[2].Value;
            keyValue = m.Groups[3].Value;
        }

        public PropertyDataCollection Properties { get { if (properties == null) Get(); return properties; } }
        public object this[string propertyName] { get { return Properties[propertyName].Value; } }
        public object GetPropertyValue(string propertyName) { return this[propertyName]; }

        public void Get()
        {
            if (keyName.Length == 0) { properties = new PropertyDataCollection(); return; }
            ManagementObject found = LocalMachine.Instances(className)
                .FirstOrDefault(o => string.Equals(Convert.ToString(o.Properties[keyName].Value), keyValue, StringComparison.OrdinalIgnoreCase));
            if (found == null) throw new InvalidOperationException("Not found: " + className + "." + keyName + "=" + keyValue);
            properties = found.properties;
        }

        internal static ManagementObject Make(params object[] nameValuePairs)
        {
            ManagementObject o = new ManagementObject();
            for (int i = 0; i + 1 < nameValuePairs.Length; i += 2) o.properties.Set((string)nameValuePairs[i], nameValuePairs[i + 1]);
            return o;
        }

        internal string ClassName { get { return className; } }
    }

    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path) : base(path) { }
        public ManagementObjectCollection GetInstances() { return new ManagementObjectCollection(LocalMachine.Instances(ClassName)); }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> items;
        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }
        public ManagementObjectEnumerator GetEnumerator() { return new ManagementObjectEnumerator(items); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public class ManagementObjectEnumerator : IEnumerator
        {
            readonly List<ManagementObject> items;
            int index = -1;
            internal ManagementObjectEnumerator(List<ManagementObject> items) { this.items = items; }
            public ManagementObject Current { get { return items[index]; } }
            object IEnumerator.Current { get { return Current; } }
            public bool MoveNext() { return ++index < items.Count; }
            public void Reset() { index = -1; }
        }
    }

    public class ManagementObjectSearcher
    {
        readonly string className;
        public ManagementObjectSearcher(string queryString)
        {
            className = Regex.Match(queryString ?? "", "\\bFROM\\s+(\\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
        }
        public ManagementObjectCollection Get() { return new ManagementObjectCollection(LocalMachine.Instances(className)); }
    }

    public class EventQuery
    {
        public EventQuery(string query) { QueryString = query; }
        public virtual string QueryString { get; set; }
    }

    public class WqlEventQuery : EventQuery
    {
        public WqlEventQuery(string queryOrEventClassName) : base(queryOrEventClassName) { }
    }

    public class EventArrivedEventArgs : EventArgs { }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    // Watches the volumes mounted on this machine (/proc/mounts, about once a second) and raises
    // EventArrived for each volume that is mounted or unmounted.
    public class ManagementEventWatcher
    {
        public EventQuery Query { get; set; }
        public event EventArrivedEventHandler EventArrived;

        public void Start()
        {
            HashSet<string> volumes = Volumes();
            Threading.Thread thread = new Threading.Thread(() =>
            {
                while (true)
                {
                    Threading.Thread.Sleep(1000);
                    HashSet<string> now = Volumes();
                    int changes = now.Count(v => !volumes.Contains(v)) + volumes.Count(v => !now.Contains(v));
                    volumes = now;
                    for (int i = 0; i < changes; i++)
                        if (EventArrived != null) EventArrived(this, new EventArrivedEventArgs());
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        // The device and mount point of each mounted volume.
        static HashSet<string> Volumes()
        {
            HashSet<string> set = new HashSet<string>();
            if (File.Exists("/proc/mounts"))
                foreach (string line in File.ReadAllLines("/proc/mounts"))
                    set.Add(string.Join(" ", line.Split(' ').Take(2)));
            return set;
        }
    }

    // The instances of each supported WMI class, read from this machine.
    static class LocalMachine
    {
        internal static List<ManagementObject> Instances(string className)
        {
            List<ManagementObject> list = new List<ManagementObject>();
            switch ((className ?? "").ToLowerInvariant())
            {
                case "win32_operatingsystem":
                    list.Add(ManagementObject.Make("Caption", OsName()));
                    break;
                case "win32_processor":
                    list.Add(ManagementObject.Make("ProcessorId", MachineId().Substring(0, 16).ToUpperInvariant()));
                    break;
                case "win32_logicaldisk":
                    string id = MachineId();
                    list.Add(ManagementObject.Make("DeviceID", "C:", "VolumeSerialNumber", id.Substring(id.Length - 8).ToUpperInvariant()));
                    break;
                case "win32_diskdrive":
                    if (!Directory.Exists("/sys/block")) break;
                    foreach (string dir in Directory.GetDirectories("/sys/block").OrderBy(d => d, StringComparer.Ordinal))
                    {
                        string dev = Path.GetFileName(dir);
                        if (dev.StartsWith("loop") || dev.StartsWith("ram") || dev.StartsWith("zram")) continue;
                        string pnp = "SCSI\\DISK&VEN_" + SysText(dir, "vendor") + "&PROD_" + SysText(dir, "model") + "\\" + dev;
                        list.Add(ManagementObject.Make("PNPDeviceID", pnp));
                    }
                    break;
            }
            return list;
        }

        static string SysText(string dir, string file)
        {
            string path = Path.Combine(dir, "device", file);
            return File.Exists(path) ? File.ReadAllText(path).Trim().Replace(' ', '_').ToUpperInvariant() : "";
        }

        static string OsName()
        {
            if (File.Exists("/etc/os-release"))
                foreach (string line in File.ReadAllLines("/etc/os-release"))
                    if (line.StartsWith("PRETTY_NAME=")) return line.Substring(12).Trim('"', '\'');
            return Environment.OSVersion.VersionString;
        }

        // 32 hex characters identifying this machine.
        static string MachineId()
        {
            foreach (string path in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                if (File.Exists(path))
                {
                    string id = File.ReadAllText(path).Trim();
                    if (id.Length >= 16) return id;
                }
            string hex = string.Concat(Encoding.UTF8.GetBytes(Environment.MachineName).Select(b => b.ToString("x2")));
            return hex.PadRight(32, '0');
        }
    }
}
