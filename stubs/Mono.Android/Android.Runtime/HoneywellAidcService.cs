// Stand-in for Mono.Android: the device's Honeywell scanning service, as a CT50 has it, played on the Java side (JavaVM) for
// the bound SDK (002): AidcManager.create calls back on the main thread on a device whose model is CT50 only; a reader that
// the app claimed hands each scan of the device (Scan, the host's `scan TEXT`) to its barcode listeners as a read event,
// on the scanner's own thread.
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.Runtime
{
    internal static class HoneywellAidcService
    {
        sealed class Manager
        {
            public readonly List<Reader> Readers = new List<Reader>();
        }

        sealed class Reader
        {
            public readonly List<object> Listeners = new List<object>();
            public bool Claimed;
        }

        sealed class ReadEvent
        {
            public string Data;
        }

        static readonly List<Reader> readers = new List<Reader>();

        public static readonly Dictionary<string, JavaVM.JavaMethod> AidcManager = new Dictionary<string, JavaVM.JavaMethod>
        {
            ["create"] = (self, args) =>
            {
                if (Build.Model == "CT50")
                {
                    var manager = new Manager();
                    object callback = args[1];
                    new Handler(Looper.MainLooper).Post(() => JavaVM.CallBack(callback, "onCreated", manager));
                }
                return null;
            },
            ["createBarcodeReader"] = (self, args) =>
            {
                var reader = new Reader();
                lock (readers)
                    readers.Add(reader);
                ((Manager)self).Readers.Add(reader);
                return reader;
            },
            ["close"] = (self, args) =>
            {
                lock (readers)
                    readers.RemoveAll(((Manager)self).Readers.Contains);
                return null;
            },
        };

        public static readonly Dictionary<string, JavaVM.JavaMethod> BarcodeReader = new Dictionary<string, JavaVM.JavaMethod>
        {
            ["addBarcodeListener"] = (self, args) => { lock (readers) ((Reader)self).Listeners.Add(args[0]); return null; },
            ["removeBarcodeListener"] = (self, args) => { lock (readers) ((Reader)self).Listeners.Remove(args[0]); return null; },
            ["claim"] = (self, args) => { ((Reader)self).Claimed = true; return null; },
            ["release"] = (self, args) => { ((Reader)self).Claimed = false; return null; },
            ["close"] = (self, args) => { lock (readers) readers.Remove((Reader)self); return null; },
        };

        public static readonly Dictionary<string, JavaVM.JavaMethod> BarcodeReadEvent = new Dictionary<string, JavaVM.JavaMethod>
        {
            ["getBarcodeData"] = (self, args) => ((ReadEvent)self).Data,
        };

        // A scan: each claimed reader's barcode listeners get it, on the scanner's thread; false when no reader is claimed.
        public static bool Scan(string text)
        {
            List<object> listeners;
            lock (readers)
                listeners = readers.Where(r => r.Claimed).SelectMany(r => r.Listeners).ToList();
            if (listeners.Count == 0 && !readers.Any(r => r.Claimed))
                return false;
            System.Exception error = null;
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    foreach (object listener in listeners)
                        JavaVM.CallBack(listener, "onBarcodeEvent", new ReadEvent { Data = text });
                }
                catch (System.Exception e)
                {
                    error = e;
                }
            });
            thread.Name = "scanner";
            thread.Start();
            thread.Join();
            if (error != null)
                System.Console.Error.WriteLine(error);
            return true;
        }
    }
}
