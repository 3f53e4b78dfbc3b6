/*
 * Declares the managed form of the Java barcode read listener, whose single callback receives one
 * read event per call.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Intermec.Aidc {
	/// <summary>
	/// The third Register argument names the invoker type used when Java supplies its own
	/// implementation of this listener.
	/// </summary>
	[global::Android.Runtime.Register ("com/intermec/aidc/BarcodeReadListener", "", "Com.Intermec.Aidc.IBarcodeReadListenerInvoker")]
	public interface IBarcodeReadListener : global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/interface[@name='BarcodeReadListener']/method[@name='barcodeRead' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.BarcodeReadEvent']]"
		[Register ("barcodeRead", "(Lcom/intermec/aidc/BarcodeReadEvent;)V", "GetBarcodeRead_Lcom_intermec_aidc_BarcodeReadEvent_Handler:Com.Intermec.Aidc.IBarcodeReadListenerInvoker, DataCollection")]
		void BarcodeRead (global::Com.Intermec.Aidc.BarcodeReadEvent p0);

	}
}
