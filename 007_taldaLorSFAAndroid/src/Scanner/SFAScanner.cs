/*
 * An abstract base for device scanners. It holds the Android Context and declares the lifecycle:
 * create and close manage the connection, and claim and release swap the BarcodeConnectState that
 * receives scans.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using Com.Honeywell.Aidc;
using Xamarin;
using Com.Intermec.Aidc;

namespace taldaLor.SFA.Android.Scanner
{
    public abstract class SFAScanner : Java.Lang.Object
    {
        protected Context context;

        public abstract void create(BarcodeConnectState state);
        public abstract void close();

        public abstract void release();
        public abstract void claim(BarcodeConnectState state);

        public SFAScanner(Context context)
        {
            this.context = context;
        }
    }
}
