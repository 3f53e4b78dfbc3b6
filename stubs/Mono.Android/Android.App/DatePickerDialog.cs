// Stand-in for Mono.Android: android.app.DatePickerDialog, a dialog holding a DatePicker; setting the date raises the callback with the
// picker as its sender (Android's OnDateSet(view, year, month, day)).
using System;
using Android.Content;
using Android.Widget;

namespace Android.App
{
    public class DatePickerDialog : Dialog
    {
        readonly EventHandler<DateSetEventArgs> callBack;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            this.callBack = callBack;
            DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            SetContentView(DatePicker);
        }

        public DatePicker DatePicker { get; private set; }

        public void UpdateDate(int year, int monthOfYear, int dayOfMonth) { DatePicker.UpdateDate(year, monthOfYear, dayOfMonth); }

        // The dialog's set button: the picker's date goes to the callback and the dialog closes.
        public void OnClick(IDialogInterface dialog, int which)
        {
            Dismiss();
            callBack?.Invoke(DatePicker, new DateSetEventArgs(DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth));
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; private set; }

            public int MonthOfYear { get; private set; }

            public int DayOfMonth { get; private set; }

            public DateTime Date { get { return new DateTime(Year, MonthOfYear + 1, DayOfMonth); } }
        }
    }
}
