// Stand-in for Mono.Android: android.bluetooth.BluetoothServerSocket. No other device connects to this one: Accept waits until the socket is closed, then fails.
using System.Threading;

namespace Android.Bluetooth
{
    public sealed class BluetoothServerSocket : Java.Lang.Object
    {
        readonly ManualResetEventSlim closed = new ManualResetEventSlim();

        public BluetoothSocket Accept()
        {
            closed.Wait();
            throw new Java.IO.IOException("socket closed");
        }

        public void Close() { closed.Set(); }
    }
}
