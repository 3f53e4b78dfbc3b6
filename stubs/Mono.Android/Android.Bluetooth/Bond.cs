// Stand-in for Mono.Android: android.bluetooth.BluetoothDevice's bond states.
namespace Android.Bluetooth
{
    public enum Bond
    {
        None = 10,
        Bonding = 11,
        Bonded = 12,
    }
}
