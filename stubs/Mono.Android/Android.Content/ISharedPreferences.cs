// Stand-in for Mono.Android: android.content.SharedPreferences, an app's named key-value store, kept in a file.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }

        bool Contains(string key);

        string GetString(string key, string defValue);

        bool GetBoolean(string key, bool defValue);

        int GetInt(string key, int defValue);

        long GetLong(string key, long defValue);

        float GetFloat(string key, float defValue);

        ISharedPreferencesEditor Edit();
    }
}
