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
            // y M d H h m s mean the same in both; Java's S (milliseconds), a (AM/PM) and E (day of the week) differ
            format = System.Text.RegularExpressions.Regex.Replace(pattern.Replace('S', 'f').Replace("a", "tt"), "E+", m => m.Length >= 4 ? "dddd" : "ddd");
            culture = locale == null ? CultureInfo.InvariantCulture : locale.Culture;
        }

        public Java.Util.TimeZone TimeZone { get; set; } = Java.Util.TimeZone.Default;

        public string Format(Java.Util.Date date)
        {
            return TimeZone.FromLocal(date.Value).ToString(format, culture);
        }

        public Java.Util.Date Parse(string source)
        {
            // As Java, the pattern is matched from the start and any text after it is ignored.
            System.DateTime wall;
            for (int length = source == null ? 0 : source.Length; length > 0; length--)
            {
                if (System.DateTime.TryParseExact(source.Substring(0, length).Trim(), format, culture, DateTimeStyles.AllowWhiteSpaces, out wall))
                    return new Java.Util.Date(TimeZone.ToLocal(wall));
            }
            throw new ParseException("Unparseable date: \"" + source + "\"", 0);
        }
    }
}
