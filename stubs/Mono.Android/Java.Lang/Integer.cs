// Stand-in for Mono.Android: java.lang.Integer, what an int becomes when handed over as a Java object (e.g. a view's Tag);
// as in Xamarin.Android it is IConvertible, so Convert.ToInt32(view.Tag) gives the int back.
namespace Java.Lang
{
    public sealed class Integer : Object, System.IConvertible
    {
        readonly int value;

        public Integer(int value) { this.value = value; }

        /// <summary>
        /// Bad text throws .NET's FormatException or OverflowException here, where Java throws
        /// NumberFormatException.
        /// </summary>
        public Integer(string s) { value = int.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

        public int IntValue() { return value; }

        public override string ToString() { return value.ToString(System.Globalization.CultureInfo.InvariantCulture); }

        public override bool Equals(object obj) { return obj is Integer other && other.value == value; }

        public override int GetHashCode() { return value; }

        System.IConvertible Value { get { return value; } }

        public System.TypeCode GetTypeCode() { return System.TypeCode.Int32; }

        public bool ToBoolean(System.IFormatProvider provider) { return Value.ToBoolean(provider); }

        public byte ToByte(System.IFormatProvider provider) { return Value.ToByte(provider); }

        public char ToChar(System.IFormatProvider provider) { return Value.ToChar(provider); }

        public System.DateTime ToDateTime(System.IFormatProvider provider) { return Value.ToDateTime(provider); }

        public decimal ToDecimal(System.IFormatProvider provider) { return Value.ToDecimal(provider); }

        public double ToDouble(System.IFormatProvider provider) { return Value.ToDouble(provider); }

        public short ToInt16(System.IFormatProvider provider) { return Value.ToInt16(provider); }

        public int ToInt32(System.IFormatProvider provider) { return value; }

        public long ToInt64(System.IFormatProvider provider) { return value; }

        public sbyte ToSByte(System.IFormatProvider provider) { return Value.ToSByte(provider); }

        public float ToSingle(System.IFormatProvider provider) { return value; }

        public string ToString(System.IFormatProvider provider) { return value.ToString(provider); }

        public object ToType(System.Type conversionType, System.IFormatProvider provider) { return Value.ToType(conversionType, provider); }

        public ushort ToUInt16(System.IFormatProvider provider) { return Value.ToUInt16(provider); }

        public uint ToUInt32(System.IFormatProvider provider) { return Value.ToUInt32(provider); }

        public ulong ToUInt64(System.IFormatProvider provider) { return Value.ToUInt64(provider); }
    }
}
