// Stand-in for Mono.Android: android.widget.DatePicker, a date (month from 0) that starts at today and Init sets.
using System;
using Android.Content;

namespace Android.Widget
{
    /// <summary>
    /// Holds a date with the month counted from 0, starting at today's date. Init drops its
    /// listener, which Android keeps and calls when the date changes.
    /// </summary>
    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }

        public DatePicker(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public int Year { get; private set; } = DateTime.Today.Year;

        public int Month { get; private set; } = DateTime.Today.Month - 1;

        public int DayOfMonth { get; private set; } = DateTime.Today.Day;

        public void Init(int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener onDateChangedListener)
        {
            Year = year;
            Month = monthOfYear;
            DayOfMonth = dayOfMonth;
        }

        public interface IOnDateChangedListener : Android.Runtime.IJavaObject
        {
            void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth);
        }

        public bool SpinnersShown { get; set; } = true;

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
        }
    }
}
