/*
 * Checks that the scanner and update bindings can be called with no device present. Each test
 * makes the calls the app makes, then asserts that no callback fired and no counter moved. Nothing
 * is scanned, connected or created, so every count stays at zero and the reader keeps a zero
 * handle.
 */
using System;
using Android.Content;
using Com.Intermec.Aidc;
using Com.Umeng.Update;
using Xunit;
using Honeywell = Com.Honeywell.Aidc;

namespace Bindings.Tests
{
    // The scanner and update bindings run on the Android stand-in: no JVM and no device, so every call
    // goes through and answers empty, and no scan or connection is ever reported.
    public class BindingsTests
    {
        /// <summary>
        /// A context with nothing added, only so that the calls needing one have an argument.
        /// </summary>
        class PlainContext : Context { }

        /// <summary>
        /// Serves as both the service listener and the barcode read listener, and counts each
        /// callback so the test can assert that none came.
        /// </summary>
        class IntermecListener : Java.Lang.Object, AidcManager.IServiceListener, IBarcodeReadListener
        {
            public int Connects, Reads;
            public void OnConnect () { Connects++; }
            public void OnDisconnect () { }
            public void BarcodeRead (BarcodeReadEvent p0) { Reads++; }
        }

        /// <summary>
        /// Counts OnCreated calls of the aliased AidcManager; Create never calls it here.
        /// </summary>
        class HoneywellListener : Java.Lang.Object, Honeywell.AidcManager.ICreatedCallback
        {
            public int Created;
            public void OnCreated (Honeywell.AidcManager p0) { Created++; }
        }

        [Fact]
        public void IntermecScannerCallsRunWithoutADevice ()
        {
            var listener = new IntermecListener ();
            AidcManager.ConnectService (new PlainContext (), listener);
            // The calls IntermacCN51Scanner makes once connected, then on close.
            var reader = new BarcodeReader ();
            var wedge = new VirtualWedge ();
            wedge.SetEnable (false);
            reader.SetScannerEnable (true);
            reader.AddBarcodeReadListener (listener);
            reader.Close ();
            AidcManager.DisconnectService ();
            Assert.Equal (0, listener.Connects);
            Assert.Equal (0, listener.Reads);
            // No Java object stands behind the reader, so its handle is still zero after Close.
            Assert.Equal (IntPtr.Zero, reader.Handle);
        }

        [Fact]
        public void HoneywellManagerIsNeverCreatedWithoutADevice ()
        {
            var callback = new HoneywellListener ();
            Honeywell.AidcManager.Create (new PlainContext (), callback);
            Assert.Equal (0, callback.Created);
        }

        [Fact]
        public void UpdateAgentCallsOfThePricingServiceRun ()
        {
            UmengUpdateAgent.SetUpdateOnlyWifi (false);
            UmengUpdateAgent.Update (new PlainContext ());
            var agent = new UmengUpdateAgent ();
            EventHandler<UmengUpdateEventArgs> handler = (s, e) => { };
            // Adding and then removing the same handler shows that both event accessors run; the
            // handler itself does nothing.
            agent.UpdateEvent += handler;
            agent.UpdateEvent -= handler;
            Assert.False (UmengUpdateAgent.UpdateFromPushMessage);
        }
    }
}
