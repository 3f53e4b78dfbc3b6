// Stand-in for Mono.Android: java.lang.Boolean, what a bool becomes when handed over as a Java object.
namespace Java.Lang
{
    public sealed class Boolean : Object
    {
        readonly bool value;

        public Boolean (bool value) { this.value = value; }

        public bool BooleanValue () { return value; }
    }
}
