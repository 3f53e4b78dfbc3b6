// Stand-in for Mono.Android: java.util.Calendar, a moment read and changed by field in a time zone (months from 0, Sunday 1).
using System;

namespace Java.Util
{
    public class Calendar : Java.Lang.Object
    {
        readonly TimeZone zone;
        DateTime wall;   // the time of day in the zone

        Calendar(TimeZone zone) { this.zone = zone; wall = zone.FromLocal(DateTime.Now); }

        public static Calendar GetInstance(TimeZone zone, Locale locale) { return new Calendar(zone); }

        public static Calendar GetInstance(Locale locale) { return new Calendar(TimeZone.Default); }

        public static Calendar GetInstance(TimeZone zone) { return new Calendar(zone); }

        public static Calendar Instance { get { return new Calendar(TimeZone.Default); } }

        public Date Time
        {
            get { return new Date(zone.ToLocal(wall)); }
            set { wall = zone.FromLocal(value.Value); }
        }

        public long TimeInMillis { get { return Time.Time; } }

        public int Get(CalendarField field)
        {
            switch (field)
            {
                case CalendarField.Year: return wall.Year;
                case CalendarField.Month: return wall.Month - 1;
                case CalendarField.Date: return wall.Day;
                case CalendarField.DayOfYear: return wall.DayOfYear;
                case CalendarField.DayOfWeek: return (int)wall.DayOfWeek + 1;
                case CalendarField.AmPm: return wall.Hour < 12 ? 0 : 1;
                case CalendarField.Hour: return wall.Hour % 12;
                case CalendarField.HourOfDay: return wall.Hour;
                case CalendarField.Minute: return wall.Minute;
                case CalendarField.Second: return wall.Second;
                case CalendarField.Millisecond: return wall.Millisecond;
                // Era, WeekOfYear and WeekOfMonth throw here, but java.util.Calendar returns a
                // value for each.
                default: throw new ArgumentException("field " + field);
            }
        }

        /// <summary>
        /// Set goes through Add. So setting Month on 31 January gives the last day of February,
        /// while Java's lenient set rolls on into March.
        /// </summary>
        public void Set(CalendarField field, int value) { Add(field, value - Get(field)); }

        /// <summary>
        /// Milliseconds drop to zero here, but Java's set(year, month, date) keeps them.
        /// </summary>
        public void Set(int year, int month, int date) { wall = new DateTime(year, 1, 1, wall.Hour, wall.Minute, wall.Second).AddMonths(month).AddDays(date - 1); }

        public void Add(CalendarField field, int amount)
        {
            switch (field)
            {
                case CalendarField.Year: wall = wall.AddYears(amount); break;
                case CalendarField.Month: wall = wall.AddMonths(amount); break;
                case CalendarField.Date:
                case CalendarField.DayOfYear:
                case CalendarField.DayOfWeek: wall = wall.AddDays(amount); break;
                case CalendarField.Hour:
                case CalendarField.HourOfDay: wall = wall.AddHours(amount); break;
                case CalendarField.Minute: wall = wall.AddMinutes(amount); break;
                case CalendarField.Second: wall = wall.AddSeconds(amount); break;
                case CalendarField.Millisecond: wall = wall.AddMilliseconds(amount); break;
                default: throw new ArgumentException("field " + field);
            }
        }
    }
}
