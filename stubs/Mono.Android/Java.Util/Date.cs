// Stand-in for Mono.Android: java.util.Date, a moment (local clock of this machine).
namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
        internal readonly System.DateTime Value;

        public Date() { Value = System.DateTime.Now; }

        internal Date(System.DateTime value) { Value = value; }

        /// <summary>Milliseconds since 1970-01-01 UTC.</summary>
        public long Time { get { return new System.DateTimeOffset(Value).ToUnixTimeMilliseconds(); } }
    }
}
