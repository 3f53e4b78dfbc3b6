// Stand-in for Mono.Android: java.lang.Integer, what an int becomes when handed over as a Java object (e.g. a view's Tag).
namespace Java.Lang
{
    public sealed class Integer : Object
    {
        readonly int value;

        public Integer(int value) { this.value = value; }

        public Integer(string s) { value = int.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

        public int IntValue() { return value; }

        public override string ToString() { return value.ToString(System.Globalization.CultureInfo.InvariantCulture); }

        public override bool Equals(object obj) { return obj is Integer other && other.value == value; }

        public override int GetHashCode() { return value; }
    }
}
