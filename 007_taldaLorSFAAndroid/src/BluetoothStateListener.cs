/*
 * One callback that reports a Bluetooth state change as an integer code.
 */
using Java.Util;
using Android.Bluetooth;
using Android.Util;
using Android.OS;
using Android.Content;
using Java.Lang;

namespace taldaLor.SFA.Android
{
    public interface BluetoothStateListener { 
        void OnBlueStateChanged(int state);
    }
}
