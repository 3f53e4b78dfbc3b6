/*
 * Callbacks for a barcode scanner: connect, disconnect, open check, successful read and failed
 * read.
 */
namespace taldaLor.SFA.Android
{
    public interface BarcodeConnectState
    {
        void onScannerConnect();
        void onScannerDisconnect();

        bool isOpenScanner();

        void BarcodeRead(string barcode);

        void BarcodeReadFailed(string timestamp);
    }
}
