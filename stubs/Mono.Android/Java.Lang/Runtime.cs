// Stand-in for Mono.Android: java.lang.Runtime; Exit ends this process.
namespace Java.Lang
{
    public class Runtime : Object
    {
        static readonly Runtime runtime = new Runtime();

        public static Runtime GetRuntime() { return runtime; }

        public void Exit(int status) { System.Environment.Exit(status); }
    }
}
