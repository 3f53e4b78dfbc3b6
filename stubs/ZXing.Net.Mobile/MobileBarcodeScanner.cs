// Stand-in for ZXing.Net.Mobile: the camera barcode scanner a screen opens. Scan opens the device's camera scan, which the
// host's `scan TEXT` answers with a result of that text; with no scan within TimeOut seconds it closes, IsTimeOut set and no result.
using System;
using System.Threading.Tasks;
using Android.App;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        public MobileBarcodeScanner(Android.Content.Context context) { }

        // In seconds, for every scanner; 0: no time limit.
        public static int TimeOut { get; set; }

        public bool UseCustomOverlay { get; set; }

        public string TopText { get; set; }

        public string BottomText { get; set; }

        public bool IsTimeOut { get; private set; }

        public Task<Result> Scan()
        {
            IsTimeOut = false;
            var done = new TaskCompletionSource<Result>();
            // The device gives the text read; the format is not known to it.
            Action<string> answer = text => done.TrySetResult(text == null ? null : new Result(text, null, null, BarcodeFormat.All_1D));
            DeviceInput.OpenCameraScan(answer);
            if (TimeOut > 0)
                Task.Delay(TimeOut * 1000).ContinueWith(t =>
                {
                    DeviceInput.CloseCameraScan(answer);
                    if (!done.Task.IsCompleted)
                    {
                        IsTimeOut = true;
                        done.TrySetResult(null);
                    }
                });
            return done.Task;
        }
    }
}
