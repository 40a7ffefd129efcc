// A stand-in for Windows' WMI (System.Management), which Mono lacks: the instances of its classes are the lines
// of wmi.txt beside this assembly, each a WMI path and then its properties as name=value.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string _path;

        public ManagementClass(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Unlike WMI, which runs a query, this reads wmi.txt on each call and keeps the lines
        /// whose path, up to the first dot, equals the given path ignoring case.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            foreach (ManagementObject instance in ManagementObject.Instances())
            {
                if (string.Equals(instance.ClassName, _path, StringComparison.OrdinalIgnoreCase)) instances.Add(instance);
            }
            return new ManagementObjectCollection(instances);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> _instances;

        internal ManagementObjectCollection(List<ManagementObject> instances)
        {
            _instances = instances;
        }

        public IEnumerator GetEnumerator()
        {
            return _instances.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly string _path;
        private PropertyDataCollection _properties;

        public ManagementObject(string path)
        {
            _path = path;
        }

        public PropertyDataCollection Properties
        {
            get { return _properties; }
        }

        internal string ClassName
        {
            get { return _path.Split('.')[0]; }
        }

        public void Get()
        {
            foreach (ManagementObject instance in Instances())
            {
                if (string.Equals(instance._path, _path, StringComparison.OrdinalIgnoreCase))
                {
                    _properties = instance._properties;
                    return;
                }
            }
            throw new InvalidOperationException("Not found: " + _path);
        }

        /// <summary>
        /// Unlike the real class, which binds itself on first access, this throws
        /// NullReferenceException unless Get ran or GetInstances made the object, and values are
        /// always strings where WMI gives typed ones.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            return _properties[propertyName].Value;
        }

        internal static IEnumerable<ManagementObject> Instances()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(ManagementObject).Assembly.Location), "wmi.txt");
            foreach (string line in File.ReadAllLines(file))
            {
                string[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#")) continue;
                ManagementObject instance = new ManagementObject(words[0]);
                instance._properties = new PropertyDataCollection();
                for (int i = 1; i < words.Length; i++)
                {
                    int equals = words[i].IndexOf('=');
                    instance._properties.Add(words[i].Substring(0, equals), words[i].Substring(equals + 1));
                }
                yield return instance;
            }
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> _properties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string propertyName]
        {
            get { return _properties[propertyName]; }
        }

        internal void Add(string propertyName, string value)
        {
            _properties[propertyName] = new PropertyData(value);
        }
    }

    public class PropertyData
    {
        private readonly object _value;

        internal PropertyData(object value)
        {
            _value = value;
        }

        public object Value
        {
            get { return _value; }
        }
    }
}
