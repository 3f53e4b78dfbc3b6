/*
 * Callbacks for a BluetoothService: one when a device connects, with a copy count defaulting to
 * one, and one per received string.
 */
using Android.OS;
using Android.App;


namespace taldaLor.SFA.Android
{
    public interface BluetoothConnectHandler
    {
        void OnBluetoothDeviceConnected(BluetoothService service, string deviceName, int printCopy = 1);

        void OnReceiveBluetoothData(string value, BluetoothService service);
    }
}
