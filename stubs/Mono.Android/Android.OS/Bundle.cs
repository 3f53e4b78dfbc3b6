// Stand-in for Mono.Android: android.os.Bundle, a map of named values carried by messages and intents.
using System.Collections.Generic;

namespace Android.OS
{
    /// <summary>
    /// Values sit in a Dictionary, so a null key throws, where Android's Bundle accepts one; nor is
    /// it IParcelable as Android's is.
    /// </summary>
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

        public void PutLong(string key, long value) { values[key] = value; }

        public void PutDouble(string key, double value) { values[key] = value; }

        public void PutBundle(string key, Bundle value) { values[key] = value; }

        internal void PutObject(string key, object value) { values[key] = value; }

        public long GetLong(string key) { return GetLong(key, 0L); }

        public long GetLong(string key, long defaultValue) { return values.TryGetValue(key, out object v) && v is long l ? l : defaultValue; }

        public double GetDouble(string key) { return GetDouble(key, 0.0); }

        public double GetDouble(string key, double defaultValue) { return values.TryGetValue(key, out object v) && v is double d ? d : defaultValue; }

        public Bundle GetBundle(string key) { return values.TryGetValue(key, out object v) ? v as Bundle : null; }

        public string GetString(string key, string defaultValue) { return values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }

        public void Remove(string key) { values.Remove(key); }

        public bool IsEmpty { get { return values.Count == 0; } }

        public int Size() { return values.Count; }

        public Bundle Copy()
        {
            var b = new Bundle();
            foreach (var e in values)
                b.values[e.Key] = e.Value;
            return b;
        }
    }
}
