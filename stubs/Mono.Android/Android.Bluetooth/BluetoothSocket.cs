// Stand-in for Mono.Android: android.bluetooth.BluetoothSocket to a paired device (a printer): connecting starts a new job in the
// file <personal folder>/bluetooth/<address>.prn, and the output stream writes the bytes sent into it; the device sends nothing back.
using System.IO;
using System.Threading;

namespace Android.Bluetooth
{
    public sealed class BluetoothSocket : Java.Lang.Object
    {
        readonly ManualResetEventSlim closed = new ManualResetEventSlim();

        internal BluetoothSocket(BluetoothDevice device) { RemoteDevice = device; }

        public BluetoothDevice RemoteDevice { get; private set; }

        public bool IsConnected { get; private set; }

        public Stream OutputStream { get; private set; }

        public Stream InputStream { get; private set; }

        /// <summary>The file that holds what was sent to a device.</summary>
        public static string JobFile(string address)
        {
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "bluetooth", address.Replace(':', '-') + ".prn");
        }

        /// <summary>The file of the last job, the last socket connected (null before any).</summary>
        public static string LastJobFile { get; private set; }

        public void Connect()
        {
            string file = JobFile(RemoteDevice.Address);
            LastJobFile = file;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            OutputStream = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.Read);
            InputStream = new Silence(closed);
            IsConnected = true;
        }

        public void Close()
        {
            IsConnected = false;
            closed.Set();
            if (OutputStream != null)
                OutputStream.Dispose();
        }

        // What the device sends back: nothing; a read waits until the socket is closed, then fails.
        sealed class Silence : Stream
        {
            readonly ManualResetEventSlim closed;

            public Silence(ManualResetEventSlim closed) { this.closed = closed; }

            public override int Read(byte[] buffer, int offset, int count)
            {
                closed.Wait();
                throw new Java.IO.IOException("socket closed");
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return false; } }
            public override long Length { get { throw new System.NotSupportedException(); } }
            public override long Position { get { throw new System.NotSupportedException(); } set { throw new System.NotSupportedException(); } }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) { throw new System.NotSupportedException(); }
            public override void SetLength(long value) { throw new System.NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { throw new System.NotSupportedException(); }
        }
    }
}
