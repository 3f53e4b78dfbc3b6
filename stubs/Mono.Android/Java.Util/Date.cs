// Stand-in for Mono.Android: java.util.Date, a moment (local clock of this machine).
namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
        internal readonly System.DateTime Value;

        public Date() { Value = System.DateTime.Now; }
    }
}
