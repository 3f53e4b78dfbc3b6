/*
 * Picks a scanner implementation by exact match on Build.Model: Honeywell for CT50 and Intermec
 * for "CN51 NCF". It keeps one shared instance in a static field, and any other model gets null.
 */
using Android.Content;
using Android.OS;

namespace taldaLor.SFA.Android.Scanner
{
    public class ScannerFactory
    {
        public const string MODEL_CT50 = "CT50";
        public const string MODEL_CN51 = "CN51 NCF";
        private static SFAScanner scanner;

        public static SFAScanner GetScanner(Context context)
        {
            string model = Build.Model;
            if (model == MODEL_CT50)
            {
                // A cached scanner of the same kind is reused together with the Context it was
                // built with, so a new context argument is ignored.
                if (scanner != null && scanner is HoneywellScanner)
                    return scanner;
                scanner = new HoneywellScanner(context);
                return scanner;
            }
            else if (model == MODEL_CN51)
            {
                if (scanner != null && scanner is IntermacCN51Scanner)
                    return scanner;
                scanner = new IntermacCN51Scanner(context);
                return scanner;
            }
            return null;
        }

        public static void releaseScanner()
        {
            if (scanner != null)
            {
                // Closing before clearing lets the next GetScanner call build a fresh scanner.
                scanner.close();
                scanner = null;
            }
        }
    }
}
