// Stand-in for Mono.Android: java.lang.String, what a string becomes when handed over as a Java object.
namespace Java.Lang
{
    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value) { this.value = value; }

        public override string ToString() { return value; }

        public override bool Equals(object obj) { return obj is String other && other.value == value; }

        public override int GetHashCode() { return value == null ? 0 : value.GetHashCode(); }
    }
}
