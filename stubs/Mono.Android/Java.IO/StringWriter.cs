// Stand-in for Mono.Android: java.io.StringWriter, characters collected into a string.
namespace Java.IO
{
    public class StringWriter : Writer
    {
        readonly System.Text.StringBuilder text = new System.Text.StringBuilder();

        public override void Write(string str) { text.Append(str); }

        public override string ToString() { return text.ToString(); }
    }
}
