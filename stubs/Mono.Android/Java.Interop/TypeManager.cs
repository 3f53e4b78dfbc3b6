// Stand-in for Mono.Android: maps Java class names to managed types for the packages a binding registers.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

        public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages [packages [i]] = lookups [i];
        }

        // Each mapping reads "java/name:Managed.Name/Nested"; gives the managed name ('/' between nested types made '+'), or null when javaType has none.
        public static string LookupTypeMapping (string[] mappings, string javaType)
        {
            foreach (string mapping in mappings)
                if (mapping.Length > javaType.Length && mapping [javaType.Length] == ':' && mapping.StartsWith (javaType, StringComparison.Ordinal))
                    return mapping.Substring (javaType.Length + 1).Replace ('/', '+');
            return null;
        }
    }
}
