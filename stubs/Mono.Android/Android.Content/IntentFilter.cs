// Stand-in for Mono.Android: android.content.IntentFilter, the actions (and data schemes) a receiver answers.
using System.Collections.Generic;

namespace Android.Content
{
    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();
        readonly List<string> schemes = new List<string>();

        public IntentFilter() { }

        public IntentFilter(string action) { AddAction(action); }

        /// <summary>
        /// Unlike Android's addAction, which throws NullPointerException for a null action, this
        /// stub stores it.
        /// </summary>
        public void AddAction(string action) { actions.Add(action); }

        public void AddDataScheme(string scheme) { schemes.Add(scheme); }

        public bool HasAction(string action) { return actions.Contains(action); }

        public bool HasDataScheme(string scheme) { return schemes.Contains(scheme); }
    }
}
