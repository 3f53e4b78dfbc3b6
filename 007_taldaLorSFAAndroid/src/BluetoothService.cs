using System;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Util;
using Constants = taldaLor.SFA.Android.Bluetooch.BluetoochUtils.Constants;

namespace taldaLor.SFA.Android
{
    /// <summary>
    /// The link to a Bluetooth printer, after the BluetoothChat service: listens (AcceptThread) until told to connect,
    /// connects to a device over RFCOMM (called on a worker thread), then sends the printers' bytes. Each state change, the
    /// connected device's name and address, each write, what the device sends back and each failure go to the handler as
    /// the messages of BluetoochUtils.Constants.
    /// </summary>
    public class BluetoothService
    {
        public const int STATE_NONE = 0;       // doing nothing
        public const int STATE_LISTEN = 1;     // listening for incoming connections
        public const int STATE_CONNECTING = 2; // connecting to a device
        public const int STATE_CONNECTED = 3;  // connected to a device

        public static readonly Java.Util.UUID MY_UUID = Java.Util.UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");

        public BluetoothAdapter mAdapter;

        /// <summary>The printer's command version ("v1", "v2", other): the printing screens pick fonts and offsets by it.</summary>
        public string printType;

        private readonly Handler mHandler;
        private AcceptThread mAcceptThread;
        private BluetoothSocket mSocket;
        private int mState = STATE_NONE;

        public BluetoothService(Context context, Handler handler)
        {
            mAdapter = BluetoothAdapter.DefaultAdapter;
            mHandler = handler;
        }

        private void setState(int state)
        {
            lock (this)
                mState = state;
            mHandler.ObtainMessage(Constants.MessageStateChange, state, -1).SendToTarget();
        }

        public int getState()
        {
            lock (this)
                return mState;
        }

        /// <summary>Drops any link and listens for a device that connects to this one.</summary>
        public void start()
        {
            lock (this)
            {
                closeSocket();
                if (mAcceptThread == null)
                {
                    mAcceptThread = new AcceptThread(this);
                    mAcceptThread.Start();
                }
            }
            setState(STATE_LISTEN);
        }

        /// <summary>Connects to the device; blocks until connected or failed, so callers run it on a worker thread.</summary>
        public void connect(BluetoothDevice device)
        {
            lock (this)
                closeSocket();
            setState(STATE_CONNECTING);
            mAdapter.CancelDiscovery();
            BluetoothSocket socket = null;
            try
            {
                socket = device.CreateRfcommSocketToServiceRecord(MY_UUID);
                socket.Connect();
            }
            catch (Exception e)
            {
                Log.Error("BluetoothService", "connect() failed", new Java.Lang.Exception(e.Message));
                if (socket != null)
                    socket.Close();
                toast("Unable to connect device");
                start();
                return;
            }
            connected(socket, device);
        }

        /// <summary>Takes the socket as the link, reads what the device sends back, and tells the handler the device.</summary>
        public void connected(BluetoothSocket socket, BluetoothDevice device)
        {
            lock (this)
            {
                closeSocket();
                if (mAcceptThread != null)
                {
                    mAcceptThread.cancel();
                    mAcceptThread = null;
                }
                mSocket = socket;
            }
            new Java.Lang.Thread(() => read(socket)).Start();
            setState(STATE_CONNECTED);
            Message msg = mHandler.ObtainMessage(Constants.MessageDeviceName);
            msg.Data.PutString(Constants.DeviceName, device.Name);
            msg.Data.PutString(Constants.DeviceAddress, device.Address);
            mHandler.SendMessage(msg);
        }

        public void stop()
        {
            lock (this)
            {
                closeSocket();
                if (mAcceptThread != null)
                {
                    mAcceptThread.cancel();
                    mAcceptThread = null;
                }
            }
            setState(STATE_NONE);
        }

        /// <summary>Sends the bytes to the connected device (nothing when not connected); the handler hears 1000 when sent.</summary>
        public void write(byte[] buffer)
        {
            BluetoothSocket socket;
            lock (this)
            {
                if (mState != STATE_CONNECTED)
                    return;
                socket = mSocket;
            }
            try
            {
                socket.OutputStream.Write(buffer, 0, buffer.Length);
                socket.OutputStream.Flush();
                mHandler.ObtainMessage(Constants.MessageWrite, 1000, -1).SendToTarget();
            }
            catch (Exception e)
            {
                Log.Error("BluetoothService", "write() failed: " + e.Message);
                mHandler.ObtainMessage(Constants.MessageWrite, -1, -1).SendToTarget();
            }
        }

        private void read(BluetoothSocket socket)
        {
            var buffer = new byte[1024];
            try
            {
                int bytes;
                while ((bytes = socket.InputStream.Read(buffer, 0, buffer.Length)) > 0)
                    mHandler.ObtainMessage(Constants.MessageRead, System.Text.Encoding.UTF8.GetString(buffer, 0, bytes)).SendToTarget();
            }
            catch (Exception)
            {
            }
            lock (this)
            {
                // A link closed here (stop, start, a new connect) is not lost.
                if (mSocket != socket)
                    return;
            }
            toast("Device connection was lost");
            start();
        }

        private void closeSocket()
        {
            if (mSocket == null)
                return;
            BluetoothSocket socket = mSocket;
            mSocket = null;
            try
            {
                socket.Close();
            }
            catch (Exception e)
            {
                Log.Error("BluetoothService", "close() of connect socket failed: " + e.Message);
            }
        }

        private void toast(string text)
        {
            Message msg = mHandler.ObtainMessage(Constants.MessageToast);
            msg.Data.PutString(Constants.Toast, text);
            mHandler.SendMessage(msg);
        }
    }
}
