// Stand-in for Mono.Android: android.widget.DatePicker, a date (month counted from 0, as Android does) chosen on spinners.
using Android.Content;

namespace Android.Widget
{
    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }

        public DatePicker(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public int Year { get; private set; }

        public int Month { get; private set; }

        public int DayOfMonth { get; private set; }

        public bool SpinnersShown { get; set; } = true;

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
        }
    }
}
