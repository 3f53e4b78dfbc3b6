// Stand-in for Mono.Android: java.text.SimpleDateFormat, formatting and parsing through .NET with the Java pattern letters,
// in its time zone (this machine's unless set) and locale.
using System.Globalization;

namespace Java.Text
{
    public class SimpleDateFormat : Java.Lang.Object
    {
        private readonly string format;
        private readonly CultureInfo culture;

        public SimpleDateFormat(string pattern) : this(pattern, null) { }

        public SimpleDateFormat(string pattern, Java.Util.Locale locale)
        {
            // y M d H h m s mean the same in both; Java's S (milliseconds) and a (AM/PM) differ
            format = pattern.Replace('S', 'f').Replace("a", "tt");
            culture = locale == null ? CultureInfo.InvariantCulture : locale.Culture;
        }

        public Java.Util.TimeZone TimeZone { get; set; } = Java.Util.TimeZone.Default;

        public string Format(Java.Util.Date date)
        {
            return TimeZone.FromLocal(date.Value).ToString(format, culture);
        }

        public Java.Util.Date Parse(string source)
        {
            System.DateTime wall;
            if (source == null || !System.DateTime.TryParseExact(source.Trim(), format, culture, DateTimeStyles.AllowWhiteSpaces, out wall))
                throw new ParseException("Unparseable date: \"" + source + "\"", 0);
            return new Java.Util.Date(TimeZone.ToLocal(wall));
        }
    }
}
