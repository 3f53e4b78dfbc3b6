// Stand-in for Mono.Android: hands each app's resource ids to the library Resource classes it uses, by calling the
// UpdateIdValues() of each loaded app's Resource class once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        static readonly HashSet<Assembly> updated = new HashSet<Assembly>();

        public static void UpdateIdValues()
        {
            lock (updated)
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic || !a.GetReferencedAssemblies().Any(n => n.Name == "Mono.Android") || !updated.Add(a))
                    continue;
                foreach (Type t in a.GetTypes().Where(t => t.Name == "Resource" && !t.IsNested))
                {
                    MethodInfo update = t.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
                    if (update != null)
                        update.Invoke(null, null);
                }
            }
        }
    }
}
