// Stand-in for Mono.Android: the shared preferences of a name, one instance per name in the process, kept as Android keeps
// them: <data folder>/shared_prefs/<name>.xml (<map> of <string>, <boolean>, <int>, <long>, <float>), the data folder being the
// personal folder. Reading a key as another type than it was put throws a ClassCastException, as on Android.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;

namespace Android.App
{
    internal sealed class SharedPreferencesImpl : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferencesImpl> opened = new Dictionary<string, SharedPreferencesImpl>();

        readonly string file;
        readonly Dictionary<string, object> map = new Dictionary<string, object>();

        SharedPreferencesImpl(string file)
        {
            this.file = file;
            if (!File.Exists(file))
                return;
            foreach (XElement e in XDocument.Load(file).Root.Elements())
            {
                string key = (string)e.Attribute("name");
                string v = (string)e.Attribute("value");
                switch (e.Name.LocalName)
                {
                    case "string": map[key] = e.Value; break;
                    case "boolean": map[key] = v == "true"; break;
                    case "int": map[key] = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "long": map[key] = long.Parse(v, CultureInfo.InvariantCulture); break;
                    case "float": map[key] = float.Parse(v, CultureInfo.InvariantCulture); break;
                }
            }
        }

        public static ISharedPreferences Get(string name)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "shared_prefs");
            string file = Path.Combine(dir, name + ".xml");
            lock (opened)
            {
                if (!opened.TryGetValue(file, out SharedPreferencesImpl prefs))
                    opened[file] = prefs = new SharedPreferencesImpl(file);
                return prefs;
            }
        }

        public IDictionary<string, object> All { get { lock (map) return new Dictionary<string, object>(map); } }

        public bool Contains(string key) { lock (map) return map.ContainsKey(key); }

        T Get<T>(string key, T defValue)
        {
            lock (map)
            {
                if (!map.TryGetValue(key, out object v))
                    return defValue;
                if (!(v is T))
                    throw new Java.Lang.ClassCastException(v.GetType().Name + " cannot be cast to " + typeof(T).Name);
                return (T)v;
            }
        }

        public string GetString(string key, string defValue) { return Get(key, defValue); }

        public bool GetBoolean(string key, bool defValue) { return Get(key, defValue); }

        public int GetInt(string key, int defValue) { return Get(key, defValue); }

        public long GetLong(string key, long defValue) { return Get(key, defValue); }

        public float GetFloat(string key, float defValue) { return Get(key, defValue); }

        public ISharedPreferencesEditor Edit() { return new Editor(this); }

        bool Write(Dictionary<string, object> changes, bool clear)
        {
            lock (map)
            {
                if (clear)
                    map.Clear();
                foreach (var c in changes)
                {
                    if (c.Value == null)
                        map.Remove(c.Key);
                    else
                        map[c.Key] = c.Value;
                }
                var root = new XElement("map", map.Select(e => e.Value is string
                    ? new XElement("string", new XAttribute("name", e.Key), (string)e.Value)
                    : new XElement(e.Value is bool ? "boolean" : e.Value is int ? "int" : e.Value is long ? "long" : "float",
                        new XAttribute("name", e.Key), new XAttribute("value", e.Value is bool ? ((bool)e.Value ? "true" : "false") : Convert.ToString(e.Value, CultureInfo.InvariantCulture)))));
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root).Save(file);
                return true;
            }
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferencesImpl prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;

            public Editor(SharedPreferencesImpl prefs) { this.prefs = prefs; }

            ISharedPreferencesEditor Put(string key, object value) { lock (changes) changes[key] = value; return this; }

            public ISharedPreferencesEditor PutString(string key, string value) { return Put(key, value); }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) { return Put(key, value); }

            public ISharedPreferencesEditor PutInt(string key, int value) { return Put(key, value); }

            public ISharedPreferencesEditor PutLong(string key, long value) { return Put(key, value); }

            public ISharedPreferencesEditor PutFloat(string key, float value) { return Put(key, value); }

            public ISharedPreferencesEditor Remove(string key) { return Put(key, null); }

            public ISharedPreferencesEditor Clear() { clear = true; return this; }

            public bool Commit()
            {
                lock (changes)
                {
                    // This returns true whenever it returns; a failing save throws out of Commit,
                    // where Android's commit returns false.
                    bool done = prefs.Write(changes, clear);
                    changes.Clear();
                    clear = false;
                    return done;
                }
            }

            /// <summary>
            /// The whole file is written synchronously here, whereas Android's apply updates memory
            /// at once and writes the file in the background.
            /// </summary>
            public void Apply() { Commit(); }
        }
    }
}
