// Stand-in for Mono.Android: the device's camera and barcode scanner, answered by the host (stubs/AndroidHost: `scan TEXT`,
// `photo FILE`). A scan answers the camera scan a screen has open (ZXing.Mobile's scanner), else goes to the laser scanner
// (HoneywellAidcService). A camera intent (MediaStore.ActionImageCapture) started for a result waits for a photo: the given
// image file is copied to the intent's output file and the caller gets OnActivityResult(Ok), as from the camera app.
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;

[assembly: InternalsVisibleTo("ZXing.Net.Mobile")]

namespace Android.App
{
    internal static class DeviceInput
    {
        static Action<string> cameraScan;
        static Activity photoCaller;
        static int photoRequest;
        static Intent photoIntent;

        // A screen's camera scan: the next scan answers it (null: the scan was closed without one).
        public static void OpenCameraScan(Action<string> answer) { lock (typeof(DeviceInput)) cameraScan = answer; }

        public static bool CameraScanOpen { get { return cameraScan != null; } }

        public static void CloseCameraScan(Action<string> answer)
        {
            lock (typeof(DeviceInput))
                if (cameraScan == answer)
                    cameraScan = null;
        }

        /// <summary>A scan of this text: "camera" when an open camera scan took it, "scanner" when the laser scanner did, else null.</summary>
        public static string Scan(string text)
        {
            Action<string> answer;
            lock (typeof(DeviceInput))
            {
                answer = cameraScan;
                cameraScan = null;
            }
            if (answer != null)
            {
                answer(text);
                return "camera";
            }
            return Android.Runtime.HoneywellAidcService.Scan(text) ? "scanner" : null;
        }

        // Called on the main thread for a camera intent: the camera comes to the front over the caller.
        public static void OpenCamera(Intent intent, Activity caller, int requestCode)
        {
            photoCaller = caller;
            photoRequest = requestCode;
            photoIntent = intent;
            caller.PerformPause();
            caller.PerformStop();
            Console.WriteLine("camera open (photo FILE takes the picture, back cancels)");
        }

        public static bool CameraOpen { get { return photoCaller != null; } }

        /// <summary>Takes the picture: the file becomes the camera's output; false when no camera is open.</summary>
        public static bool Photo(string file)
        {
            Intent intent = photoIntent;
            if (!CameraOpen)
                return false;
            var output = intent.GetParcelableExtra(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
            Intent data = null;
            if (output != null)
                System.IO.File.Copy(file, output.Path, true);
            else
                data = new Intent(null, Android.Net.Uri.FromFile(new Java.IO.File(System.IO.Path.GetFullPath(file))));
            Close(Result.Ok, data);
            return true;
        }

        /// <summary>The back key on the camera: the caller gets Canceled.</summary>
        public static void CancelCamera() { Close(Result.Canceled, null); }

        static void Close(Result result, Intent data)
        {
            Activity caller = photoCaller;
            photoCaller = null;
            new Handler(Looper.MainLooper).Post(() =>
            {
                caller.DispatchActivityResult(photoRequest, result, data);
                caller.PerformRestart();
            });
        }
    }
}
