// Stand-in for Mono.Android: android.os.Bundle, a map of named values carried by messages and intents.
using System.Collections.Generic;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public bool ContainsKey(string key) { return values.ContainsKey(key); }

        public ICollection<string> KeySet() { return values.Keys; }

        public object Get(string key) { return values.TryGetValue(key, out object v) ? v : null; }

        public void PutInt(string key, int value) { values[key] = value; }

        public void PutString(string key, string value) { values[key] = value; }

        public void PutBoolean(string key, bool value) { values[key] = value; }

        public int GetInt(string key) { return GetInt(key, 0); }

        public int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }

        public string GetString(string key) { return values.TryGetValue(key, out object v) ? v as string : null; }

        public bool GetBoolean(string key) { return GetBoolean(key, false); }

        public bool GetBoolean(string key, bool defaultValue) { return values.TryGetValue(key, out object v) && v is bool b ? b : defaultValue; }
    }
}
