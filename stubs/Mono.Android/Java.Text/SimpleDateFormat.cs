// Stand-in for Mono.Android: java.text.SimpleDateFormat, formatting through .NET with the Java pattern letters.
namespace Java.Text
{
    public class SimpleDateFormat : Java.Lang.Object
    {
        private readonly string format;

        public SimpleDateFormat(string pattern)
        {
            // y M d H h m s mean the same in both; Java's S (milliseconds) and a (AM/PM) differ
            format = pattern.Replace('S', 'f').Replace("a", "tt");
        }

        public string Format(Java.Util.Date date)
        {
            return date.Value.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
