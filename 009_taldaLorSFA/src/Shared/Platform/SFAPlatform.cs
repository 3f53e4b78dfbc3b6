/*
 * Lazily finds and caches the IPlatform implementation. On the first read, Instance resolves a
 * fixed type name in a sibling assembly and creates it through its public parameterless
 * constructor. The setter injects an implementation and skips the lookup.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace taldaLor.SFA.Shared.Platform
{
    /// <summary>
    /// Provides platform-specific functionality.
    /// </summary>
    public static class SFAPlatform
    {
        private const string PlatformAssemblyName = "taldaLor.SFA.Ext";
        private const string PlatformTypeFullName = "taldaLor.SFA.Shared.Platform.CurrentPlatform";

        private static IPlatform _current;

        /// <summary>
        /// Gets the implementation of the IPlatform class for the current platform.
        /// </summary>
        public static IPlatform Instance
        {
            get
            {
                // The assembly name copies the version, culture and public key token of the
                // IPlatform assembly, so the platform assembly must match them to resolve. With
                // throwOnError false, a missing type yields null.
                if (_current == null)
                {
                    // load the platform assembly
                    var assemblyName = new System.Reflection.AssemblyName(typeof(IPlatform).GetTypeInfo().Assembly.FullName)
                    {
                        Name = PlatformAssemblyName
                    };

                    // load the platform-specific IPlatform implementation
                    var type = Type.GetType(string.Format(CultureInfo.InvariantCulture, "{0}, {1}", PlatformTypeFullName, assemblyName.FullName), false);
                    if (type != null)
                    {
                        _current = (IPlatform)Activator.CreateInstance(type);
                    }
                    else
                    {
                        // A miss only logs. _current stays null, so the getter returns null and
                        // every later read repeats the lookup.
                        Utility.Log.Fatal(string.Format("assembly for the current platform was not found. Ensure that the current project references both {0} and the following platform-specific assembly: {1}.", assemblyName.Name, PlatformAssemblyName));
                    }
                }
                return _current;
            }
            set
            {
                // Setting null forces a fresh lookup on the next read.
                _current = value;
            }
        }  
    }
}
