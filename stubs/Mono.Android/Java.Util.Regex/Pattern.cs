// Stand-in for Mono.Android: java.util.regex.Pattern, a regular expression (through .NET's Regex).
namespace Java.Util.Regex
{
    public sealed class Pattern : Java.Lang.Object
    {
        internal readonly string Expression;

        Pattern(string regex) { Expression = regex; }

        public static Pattern Compile(string regex) { return new Pattern(regex); }

        public Matcher Matcher(string input) { return new Matcher(this, input); }
    }
}
