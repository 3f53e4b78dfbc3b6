// Stand-in for Mono.Android: java.util.Locale, a language (and country) for formatting, as a .NET culture.
using System.Globalization;

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        internal readonly CultureInfo Culture;

        Locale(string name) { Culture = name == null ? CultureInfo.CurrentCulture : new CultureInfo(name); }

        public static Locale Default { get { return new Locale(null); } }

        public static Locale English { get { return new Locale("en"); } }

        public static Locale China { get { return new Locale("zh-CN"); } }

        public static Locale Us { get { return new Locale("en-US"); } }
    }
}
