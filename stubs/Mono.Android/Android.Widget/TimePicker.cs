// Stand-in for Mono.Android: android.widget.TimePicker, an hour (0-23) and minute that start at now.
using System;
using Android.Content;

namespace Android.Widget
{
    public class TimePicker : FrameLayout
    {
        public TimePicker(Context context) : base(context) { }

        public TimePicker(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public Java.Lang.Integer CurrentHour { get; set; } = new Java.Lang.Integer(DateTime.Now.Hour);

        public Java.Lang.Integer CurrentMinute { get; set; } = new Java.Lang.Integer(DateTime.Now.Minute);
    }
}
