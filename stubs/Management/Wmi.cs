// Stand-in for WMI (System.Management), which Mono does not implement: compiled into the program in place of
// Mono's System.Management. It answers the one query the program makes, the machine's printers
// ("select * from win32_Printer"), from the printers installed here, each object with its Name.
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace System.Management
{
    public class ManagementPath
    {
        public static ManagementPath DefaultPath { get; } = new ManagementPath();
    }

    public class ManagementScope
    {
        public ManagementScope(ManagementPath path) { }
        public void Connect() { }
    }

    public class SelectQuery
    {
        public string QueryString { get; set; }
    }

    public class ManagementObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public object this[string propertyName] { get => properties[propertyName]; internal set => properties[propertyName] = value; }
        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;
        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }
        public int Count => objects.Count;
        public IEnumerator GetEnumerator() => objects.GetEnumerator();
        public void Dispose() { }
    }

    public class ManagementObjectSearcher
    {
        readonly SelectQuery query;
        /// <summary>
        /// The scope is ignored here, whereas WMI runs the query in that scope's namespace.
        /// </summary>
        public ManagementObjectSearcher(ManagementScope scope, SelectQuery query) { this.query = query; }

        public ManagementObjectCollection Get()
        {
            // WMI runs any WQL query; here any query not ending in win32_Printer throws
            // NotSupportedException, and each printer object holds only its Name.
            if (!query.QueryString.Trim().EndsWith("win32_Printer", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("WMI query not answered here: " + query.QueryString);
            var printers = new List<ManagementObject>();
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                var printer = new ManagementObject();
                printer["Name"] = name;
                printers.Add(printer);
            }
            return new ManagementObjectCollection(printers);
        }
        public void Dispose() { }
    }
}
