/*
 * Finds the platform implementation of IPlatform at run time by reflection. The first read of
 * Instance builds an assembly-qualified type name, creates that type with its parameterless
 * constructor and caches it in _current. Later reads return the cached object. The setter installs
 * an implementation directly and skips the lookup.
 */
using System;
using System.Reflection;

namespace taldaLor.Pricing.DataSync.Platform
{
    public static class SFAPlatform
    {
        //仅仅起到部分代码串联作用
        private const string PlatformAssemblyName = "taldaLor.Pricing.Ext";
        private const string PlatformTypeFullName = "taldaLor.Pricing.DataSync.Platform.CurrentPlatform";

        private static IPlatform _current;

        public static IPlatform Instance
        {
            get
            {
                if (_current == null)
                {
                    Type iplatType = typeof(IPlatform);
                    // Copies the full identity of the assembly that holds IPlatform and swaps only
                    // the simple name. The platform assembly must therefore share its version,
                    // culture and public key token.
                    var iplatAsmName = new System.Reflection.AssemblyName(iplatType.GetTypeInfo().Assembly.FullName) { Name = PlatformAssemblyName };

                    var fullClassName = string.Format("{0}, {1}", PlatformTypeFullName, iplatAsmName.FullName);
                    // With throwOnError set to false, a type that cannot be found gives null
                    // instead of an exception.
                    var platformType = Type.GetType(fullClassName, false);
                    if (platformType != null)
                    {
                        _current = (IPlatform)Activator.CreateInstance(platformType);
                    }
                    else
                    {
                        // On failure, _current stays null. The lookup runs again on the next
                        // access, and this getter returns null.
                        // Not through Utility.Log, which reaches this getter again
                        System.Diagnostics.Trace.WriteLine(string.Format("assembly for the current platform was not found. Ensure that the current project references both {0} and the following platform-specific assembly: {1}.", iplatAsmName.Name, PlatformAssemblyName));
                    }
                }
                return _current;
            }
            set { _current = value; }
        }
    }
}
