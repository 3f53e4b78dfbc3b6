/*
 * Drives a Honeywell barcode reader through the AIDC SDK and relays its events to a
 * BarcodeConnectState. create starts AidcManager.Create, and the OnCreated callback builds the
 * reader. That callback registers this object for barcode and trigger events, switches triggering
 * to client control, applies the constructor's decoder settings and claims the reader. Scans and
 * failures are forwarded only while the state reports the scanner open. release and claim give up
 * and retake the reader while swapping the state, and close tears down the reader and manager.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using Com.Honeywell.Aidc;
using Xamarin;
using System.Collections.Generic;

namespace taldaLor.SFA.Android.Scanner
{
    public class HoneywellScanner : SFAScanner, AidcManager.ICreatedCallback, BarcodeReader.IBarcodeListener, BarcodeReader.ITriggerListener
    {
        private AidcManager honeyWellAidcManager;
        private BarcodeReader honeyWellReader;
        /// <summary>
        /// These decoder settings are applied in OnCreated. QR, Aztec, Codabar, I25 and PDF417 are
        /// turned off.
        /// </summary>
        private Dictionary<string, Java.Lang.Object> properties = new Dictionary<string, Java.Lang.Object>();
        private BarcodeConnectState sfa_state;
        private bool isOpen = false;
         
        public HoneywellScanner (Context context) : base(context)
        {
            properties.Add("DEC_CODE128_ENABLED", true);
            properties.Add("DEC_GS1_128_ENABLED", true);
            properties.Add("DEC_QR_ENABLED", false);
            properties.Add("DEC_CODE39_ENABLED", true);
            properties.Add("DEC_DATAMATRIX_ENABLED", true);
            properties.Add("DEC_UPCA_ENABLE", true);
            properties.Add("DEC_EAN13_ENABLED", true);
            properties.Add("DEC_EAN13_CHECK_DIGIT_TRANSMIT", true);
            properties.Add("DEC_AZTEC_ENABLED", false);
            properties.Add("DEC_CODABAR_ENABLED", false);
            properties.Add("DEC_I25_ENABLED", false);
            properties.Add("DEC_PDF417_ENABLED", false);
            properties.Add("DEC_WINDOW_MODE", true);
            properties.Add("NTF_BAD_READ_ENABLED", true);
        }

        public void OnCreated (AidcManager p0)
        {
            try {
                honeyWellReader = p0.CreateBarcodeReader ();
                honeyWellAidcManager = p0;
                honeyWellReader.AddBarcodeListener (this);
                // With client control, the trigger does not scan by itself, so OnTriggerEvent must
                // start and stop decoding.
                honeyWellReader.SetProperty ("TRIG_CONTROL_MODE", "clientControl");
                honeyWellReader.SetProperties (properties);
                honeyWellReader.AddTriggerListener (this);
                honeyWellReader.Claim ();
            } catch (System.Exception e) {
                Insights.Report (e);
            }
            // The state is notified and isOpen is set even when setup threw, so a later create
            // only swaps the state and does not retry.
            if (sfa_state != null) {
                sfa_state.onScannerConnect ();
            }
            isOpen = true;
        }
         
        public override void create (BarcodeConnectState state)
        {
            // AidcManager.Create returns through OnCreated, which is where the reader is built.
            if (!isOpen)
                AidcManager.Create (context, this);
            sfa_state = state;
        }

        public override void close ()
        {
            try {
                if (honeyWellReader != null) {
                    honeyWellReader.RemoveBarcodeListener (this);
                    honeyWellReader.RemoveTriggerListener (this);
                    honeyWellReader.Close ();
                    honeyWellReader = null;
                }
                if (honeyWellAidcManager != null) {
                    honeyWellAidcManager.Close ();
                }
            } catch (System.Exception e) {
                Insights.Report (e);
            }

        }

        #region ibarcode listener implements
        public void OnBarcodeEvent (BarcodeReadEvent p0)
        {
            if (sfa_state != null && sfa_state.isOpenScanner ()) {
                sfa_state.BarcodeRead (p0.BarcodeData);
            }
        }
        #endregion

        public void OnFailureEvent (BarcodeFailureEvent p0)
        {
            if (sfa_state != null && sfa_state.isOpenScanner ()) {
                sfa_state.BarcodeReadFailed (p0.Timestamp);
            }
        }

        /// <summary>
        /// Pressing the trigger turns aiming, light and decoding on together, and releasing it
        /// turns them off, following the event's state.
        /// </summary>
        public void OnTriggerEvent (TriggerStateChangeEvent p0)
        {
            if (honeyWellReader != null) {
                try {
                    honeyWellReader.Aim (p0.State);
                    honeyWellReader.Light (p0.State);
                    honeyWellReader.Decode (p0.State);
                } catch (System.Exception e) {
                    Insights.Report (e);
                }
            }
        }
    
        public override void release ()
        {
            // When no reader exists, the call does nothing and the state is kept.
            if (honeyWellReader != null) {
                honeyWellReader.Release ();
                sfa_state = null;
            }
        }

        public override void claim (BarcodeConnectState state)
        {
            if (honeyWellReader != null) {
                honeyWellReader.Claim ();
                sfa_state = state;
            }
        }
    }
}
