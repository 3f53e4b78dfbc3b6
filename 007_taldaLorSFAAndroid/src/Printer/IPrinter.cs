/*
 * Abstract base for report printers: it holds the three data sets a subclass may read, declares
 * the method that writes a whole print job to a BluetoothService, and declares a completion hook.
 */
using taldaLor.SFA.Shared.Model;
using Xamarin;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;
using Android.Util;
using taldaLor.SFA.Android.Src.Printer;

namespace taldaLor.SFA.Android.Printer
{
    public  abstract class IPrinter
    {
        public PrinterData PD { get; set; }
        public PrinterDataDailySales PD_DailySales { get; set; }
        public PrintDataRouteSummary PD_RouteSummary{ get; set; }
        public abstract void GetPrinterComment(BluetoothService service);
        public abstract void PrintComplete();
    }

}
