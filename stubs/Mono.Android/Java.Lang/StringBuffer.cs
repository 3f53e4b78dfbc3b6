// Stand-in for Mono.Android: java.lang.StringBuffer, a growing string.
namespace Java.Lang
{
    public sealed class StringBuffer : Object
    {
        /// <summary>
        /// No lock, unlike Java's synchronized StringBuffer.
        /// </summary>
        readonly System.Text.StringBuilder text = new System.Text.StringBuilder();

        public StringBuffer Append(string str) { text.Append(str ?? "null"); return this; }

        public override string ToString() { return text.ToString(); }
    }
}
