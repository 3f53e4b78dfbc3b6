// Stand-in for Mono.Android: android.bluetooth.BluetoothDevice, a paired device by name and address; its socket writes to a file (see BluetoothSocket).
namespace Android.Bluetooth
{
    public sealed class BluetoothDevice : Java.Lang.Object, Android.OS.IParcelable
    {
        public const string ActionFound = "android.bluetooth.device.action.FOUND";
        public const string ActionBondStateChanged = "android.bluetooth.device.action.BOND_STATE_CHANGED";
        public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";

        internal BluetoothDevice(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; private set; }

        public string Address { get; private set; }

        /// <summary>
        /// Fixed at Bonded in this stub, unlike Android, where a device may also be None or
        /// Bonding.
        /// </summary>
        public Bond BondState { get { return Bond.Bonded; } }

        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) { return new BluetoothSocket(this); }

        public int DescribeContents() { return 0; }

        public void WriteToParcel(Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }
    }
}
