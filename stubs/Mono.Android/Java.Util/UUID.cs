// Stand-in for Mono.Android: java.util.UUID, a 128-bit id read from its text form.
namespace Java.Util
{
    public sealed class UUID : Java.Lang.Object
    {
        readonly System.Guid value;

        UUID(System.Guid value) { this.value = value; }

        public static UUID FromString(string name) { return new UUID(System.Guid.Parse(name)); }

        public override string ToString() { return value.ToString(); }

        public override bool Equals(object obj) { return obj is UUID other && other.value == value; }

        public override int GetHashCode() { return value.GetHashCode(); }
    }
}
