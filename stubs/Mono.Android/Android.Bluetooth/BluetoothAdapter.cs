// Stand-in for Mono.Android: android.bluetooth.BluetoothAdapter, the device's Bluetooth: always on; its paired devices are those the host declares; discovery finds no others.
using System.Collections.Generic;
using System.Linq;

namespace Android.Bluetooth
{
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
        public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
        public const string ExtraState = "android.bluetooth.adapter.extra.STATE";

        static readonly BluetoothAdapter defaultAdapter = new BluetoothAdapter();
        readonly List<BluetoothDevice> bonded = new List<BluetoothDevice>();

        public static BluetoothAdapter DefaultAdapter { get { return defaultAdapter; } }

        public bool IsEnabled { get { return true; } }

        public bool IsDiscovering { get; private set; }

        public ICollection<BluetoothDevice> BondedDevices { get { lock (bonded) return bonded.ToList(); } }

        /// <summary>Pairs a device (the host's "printer" command): replaces a paired device of the same address.</summary>
        public BluetoothDevice AddBondedDevice(string name, string address)
        {
            var device = new BluetoothDevice(name, address);
            lock (bonded)
            {
                bonded.RemoveAll(d => d.Address == address);
                bonded.Add(device);
            }
            return device;
        }

        public bool StartDiscovery() { IsDiscovering = true; return true; }

        public bool CancelDiscovery() { IsDiscovering = false; return true; }

        public BluetoothServerSocket ListenUsingRfcommWithServiceRecord(string name, Java.Util.UUID uuid) { return new BluetoothServerSocket(); }
    }
}
