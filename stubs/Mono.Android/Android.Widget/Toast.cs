// Stand-in for Mono.Android: android.widget.Toast; no screen here, so showing it writes its text to standard output.
using System;
using Android.Content;

namespace Android.Widget
{
    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text) { this.text = text; }

        public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast(text); }

        public virtual void Show()
        {
            lock (Shown)
                Shown.Add(text);
            Console.WriteLine("Toast: " + text);
        }

        // The texts of the toasts shown so far, oldest first (the host reads them).
        internal static readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

        public static Toast MakeText(Context context, int resId, ToastLength duration) { return new Toast(context.GetString(resId)); }
    }
}
