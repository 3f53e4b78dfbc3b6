// Stand-in for Mono.Android: java.text.ParseException, a text that does not match its pattern.
namespace Java.Text
{
    public class ParseException : Java.Lang.Exception
    {
        public ParseException(string detailMessage, int errorOffset) : base(detailMessage) { ErrorOffset = errorOffset; }

        public int ErrorOffset { get; private set; }
    }
}
