/*
 * Resolves Android string resources by name for the shared code and reports that it is running on
 * Android.
 */
using System.Resources;

namespace taldaLor.SFA.Shared.Platform
{
    public class PlatformResource : IPlatformResource
    {
        private static IPlatformResource instance = new PlatformResource();

        internal static IPlatformResource Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// GetIdentifier returns 0 when the name is not a string resource in that package.
        /// GetString then throws Resources.NotFoundException, which is not caught here.
        /// </summary>
        public string GetString(string key)
        {
            int resId = Android.App.Application.Context.Resources.GetIdentifier(key, "string",
               "taldaLor.SFA.Android");
            return Android.App.Application.Context.Resources.GetString(resId);
        }

        public bool IsAndroid()
        {
            return true;
        }
    }
}
