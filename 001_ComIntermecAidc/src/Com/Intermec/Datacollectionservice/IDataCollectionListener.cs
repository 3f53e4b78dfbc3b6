using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Intermec.Datacollectionservice {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.intermec.datacollectionservice']/interface[@name='IDataCollectionListener']"
	[Register ("com/intermec/datacollectionservice/IDataCollectionListener", "", "Com.Intermec.Datacollectionservice.IDataCollectionListenerInvoker")]
	public interface IDataCollectionListener : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.datacollectionservice']/interface[@name='IDataCollectionListener']/method[@name='handleEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("handleEvent", "(Ljava/lang/String;)V", "GetHandleEvent_Ljava_lang_String_Handler:Com.Intermec.Datacollectionservice.IDataCollectionListenerInvoker, DataCollection")]
		void HandleEvent (string p0);
	}
}
