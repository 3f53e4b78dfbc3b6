// Stand-in for Mono.Android: java.lang.String, what a string becomes when handed over as a Java object; its bytes in a
// charset by Java's name (default UTF-8, "Unicode" UTF-16 big-endian after a byte-order mark, others as .NET knows them, GBK included).
namespace Java.Lang
{
    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        static String() { System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance); }

        public String(string value) { this.value = value; }

        public int Length() { return value.Length; }

        public char CharAt(int index) { return value[index]; }

        public byte[] GetBytes() { return System.Text.Encoding.UTF8.GetBytes(value); }

        public byte[] GetBytes(string charsetName)
        {
            if (charsetName == "Unicode")
                return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Concat(new byte[] { 0xFE, 0xFF }, System.Text.Encoding.BigEndianUnicode.GetBytes(value)));
            try
            {
                return System.Text.Encoding.GetEncoding(charsetName).GetBytes(value);
            }
            catch (System.ArgumentException)
            {
                throw new Java.IO.UnsupportedEncodingException(charsetName);
            }
        }

        public override string ToString() { return value; }

        public override bool Equals(object obj) { return obj is String other && other.value == value; }

        public override int GetHashCode() { return value == null ? 0 : value.GetHashCode(); }
    }
}
