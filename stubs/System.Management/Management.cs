// Stand-in for WMI (System.Management) from Windows: Mono's version throws
// NotImplementedException. Only the one query the program makes is answered,
// "Select NumberOfCores from Win32_Processor", from this machine's /proc/cpuinfo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// Unlike System.Management, where an unknown property name throws ManagementException, this
    /// dictionary lookup throws KeyNotFoundException for any name except NumberOfCores, and it
    /// matches case-sensitively.
    /// </summary>
    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            string q = Regex.Replace(query ?? "", @"\s+", " ").Trim();
            if (!string.Equals(q, "Select NumberOfCores from Win32_Processor", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Invalid query: \"" + query + "\" (only \"Select NumberOfCores from Win32_Processor\" is answered here)");
            var objects = new List<ManagementBaseObject>();
            foreach (uint cores in CoresPerProcessor())
                objects.Add(new ManagementBaseObject(new Dictionary<string, object> { { "NumberOfCores", cores } }));
            return new ManagementObjectCollection(objects);
        }

        // "cpu cores" of each distinct "physical id" in /proc/cpuinfo; without those fields,
        // one processor with Environment.ProcessorCount cores.
        private static List<uint> CoresPerProcessor()
        {
            var cores = new Dictionary<string, uint>();
            var order = new List<string>();
            try
            {
                string id = null, count = null;
                var lines = new List<string>(File.ReadAllLines("/proc/cpuinfo"));
                lines.Add(""); // a blank line ends the last processor's block
                foreach (string line in lines)
                {
                    int colon = line.IndexOf(':');
                    string key = colon < 0 ? line.Trim() : line.Substring(0, colon).Trim();
                    string value = colon < 0 ? "" : line.Substring(colon + 1).Trim();
                    if (key == "physical id") id = value;
                    else if (key == "cpu cores") count = value;
                    else if (key == "")
                    {
                        uint n;
                        if (id != null && count != null && uint.TryParse(count, out n) && !cores.ContainsKey(id))
                        {
                            cores[id] = n;
                            order.Add(id);
                        }
                        id = count = null;
                    }
                }
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
            var result = new List<uint>();
            foreach (string id in order) result.Add(cores[id]);
            // Environment.ProcessorCount counts logical processors, so on a machine with
            // hyperthreading this fallback can be higher than the physical core count that
            // Win32_Processor.NumberOfCores reports.
            if (result.Count == 0) result.Add((uint)Environment.ProcessorCount);
            return result;
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            this.objects = objects;
        }

        public int Count { get { return objects.Count; } }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(objects);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose() { }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementBaseObject> objects;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementBaseObject> objects)
            {
                this.objects = objects;
            }

            public ManagementBaseObject Current
            {
                get
                {
                    if (index < 0 || index >= objects.Count) throw new InvalidOperationException();
                    return objects[index];
                }
            }

            object IEnumerator.Current { get { return Current; } }

            public bool MoveNext()
            {
                if (index < objects.Count) index++;
                return index < objects.Count;
            }

            public void Reset() { index = -1; }

            public void Dispose() { }
        }
    }
}
