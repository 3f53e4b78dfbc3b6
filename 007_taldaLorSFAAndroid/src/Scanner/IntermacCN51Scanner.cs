/*
 * Drives an Intermec scanner through the AIDC service and relays scans to a BarcodeConnectState.
 * The first create stores the state and connects the service. The OnConnect callback then builds
 * the reader with VirtualWedge disabled, registers this object for barcode reads and marks the
 * scanner open. Later create calls only swap the state and notify it. OnDisconnect and close clear
 * isOpen, so the next create connects again.
 */
using System;
using Com.Intermec.Aidc;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using Android.Widget;
using Xamarin;

namespace taldaLor.SFA.Android.Scanner
{
    public class IntermacCN51Scanner : SFAScanner, AidcManager.IServiceListener, IBarcodeReadListener
    {
        private bool isOpen;
        private BarcodeConnectState sfa_state;
        private BarcodeReader bcr;
        private VirtualWedge wedge;

        public IntermacCN51Scanner(Context context) : base(context)
        {
            
        }

        /// <summary>
        /// On the first call the service connection starts, and the state is kept for OnConnect
        /// to notify.
        /// </summary>
        public override void create (BarcodeConnectState state)
        {
            if (!isOpen) {
                sfa_state = state;
                try {
                    AidcManager.ConnectService (context, this);
                } catch (System.Exception e) {
                    Insights.Report (e);
                }
            }
            else
            {
                sfa_state = state;
                if (sfa_state != null) {
                    sfa_state.onScannerConnect ();
                }
            }
        }

        public override void close ()
        {
            // Only VirtualWedgeException is caught here. isOpen is cleared in every case, but any
            // other exception leaves before DisconnectService runs.
            if (isOpen) {
                try {
                    if (wedge != null) {
                        wedge.SetEnable (false);
                        wedge = null;
                    }

                    if (bcr != null) {
                        bcr.Close ();
                        bcr = null;
                    }
                } catch (VirtualWedgeException e) {
                    e.PrintStackTrace ();
                } finally {
                    isOpen = false;
                }
                AidcManager.DisconnectService ();
            }
        }

        /// <summary>
        /// Clearing the state stops scans from being forwarded while the service stays connected.
        /// </summary>
        public override void release ()
        {
            sfa_state = null;
        }

        public override void claim (BarcodeConnectState state)
        {
            sfa_state = state;
        }

        public void OnConnect ()
        {
            try {
                bcr = new BarcodeReader ();
                wedge = new VirtualWedge ();
                wedge.SetEnable (false);
                bcr.SetScannerEnable (true);
                bcr.AddBarcodeReadListener (this);
                // Unlike a repeated create, this connect notice is sent only when the state
                // reports the scanner open.
                if (sfa_state != null && sfa_state.isOpenScanner ()) {
                    sfa_state.onScannerConnect ();
                }
                isOpen = true;
            } catch (System.Exception e) {
                Insights.Report (e);
            }
        }

        public void OnDisconnect ()
        {
            // The user is told by toast and the state is notified before isOpen is cleared.
            Toast.MakeText (context, "Scanner model disconnected.", ToastLength.Long).Show ();
            if(sfa_state!=null)
            {
                sfa_state.onScannerDisconnect();
            }
            isOpen = false;
        }

        public void BarcodeRead (BarcodeReadEvent p0)
        {
            if (sfa_state != null && sfa_state.isOpenScanner ()) {
                sfa_state.BarcodeRead (p0.BarcodeData);
            }
        }
    }
}
