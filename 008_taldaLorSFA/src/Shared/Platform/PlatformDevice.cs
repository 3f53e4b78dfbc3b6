/*
 * Answers device queries for the shared code. Only GetDeviceUniqueID asks Android, through the
 * TelephonyManager. GetVersionNumber returns a fixed literal, and every other member returns an
 * empty string, with the Task-returning ones wrapping it in Task.Run.
 */
using System.Threading.Tasks;
using Android.Telephony;

namespace taldaLor.SFA.Shared.Platform
{
    public class PlatformDevice : IPlatformDevice
    {
        private static IPlatformDevice instance = new PlatformDevice();

        internal static IPlatformDevice Instance
        {
            get { return instance; }
        }

        public string DeviceFirmwareVersion()
        {
            return string.Empty;
        }

        public string DeviceHardwareVersion()
        {
            return string.Empty;
        }

        public Task<string> DeviceManufacturer()
        {
            return Task.Run(() => { return string.Empty; });
        }

        public Task<string> DeviceName()
        {
            return Task.Run(() => { return string.Empty; });
        }

        /// <summary>
        /// Assumes the telephony system service is returned as a TelephonyManager and returns its
        /// DeviceId as the platform gives it. That value can be null on devices without telephony.
        /// </summary>
        public string GetDeviceUniqueID()
        {
            var manager = (TelephonyManager) Android.App.Application.Context.GetSystemService(Android.Content.Context.TelephonyService);
            return manager.DeviceId;
        }

        public string GetOSVersion()
        {
            return string.Empty;
        }

        public string GetAssemblyVersion()
        {
            return string.Empty;
        }
        
        public string GetPlatFormVersion()
        {
            return string.Empty;
        }

        public string GetVersionNumber()
        {
            // The version is a fixed literal, so it changes only when this line is edited.
            return "4.1.2.9";
        }
    }
}
