// Stand-in for Mono.Android: java.util.regex.Matcher; Matches() asks for the whole input to match, Find() for a part.
namespace Java.Util.Regex
{
    public sealed class Matcher : Java.Lang.Object
    {
        readonly Pattern pattern;
        readonly string input;

        internal Matcher(Pattern pattern, string input) { this.pattern = pattern; this.input = input; }

        public bool Matches() { return System.Text.RegularExpressions.Regex.IsMatch(input, "^(?:" + pattern.Expression + ")$"); }

        public bool Find() { return System.Text.RegularExpressions.Regex.IsMatch(input, pattern.Expression); }
    }
}
