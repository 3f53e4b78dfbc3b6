// Stand-in for Mono.Android: java.util.Date, a moment (local clock of this machine).
namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
        internal readonly System.DateTime Value;

        public Date() { Value = System.DateTime.Now; }

        internal Date(System.DateTime value) { Value = value; }

        public bool After(Date when) { return Value > when.Value; }

        public bool Before(Date when) { return Value < when.Value; }

        /// <summary>
        /// This compares ticks, not whole milliseconds as Java does, so two Dates within one
        /// millisecond can be unequal.
        /// </summary>
        public override bool Equals(object obj) { return obj is Date other && other.Value == Value; }

        public override int GetHashCode() { return Value.GetHashCode(); }

        /// <summary>Milliseconds since 1970-01-01 UTC.</summary>
        public long Time { get { return new System.DateTimeOffset(Value).ToUnixTimeMilliseconds(); } }
    }
}
