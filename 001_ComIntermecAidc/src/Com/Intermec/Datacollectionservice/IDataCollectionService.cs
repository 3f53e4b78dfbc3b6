using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Intermec.Datacollectionservice {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.intermec.datacollectionservice']/interface[@name='IDataCollectionService']"
	[Register ("com/intermec/datacollectionservice/IDataCollectionService", "", "Com.Intermec.Datacollectionservice.IDataCollectionServiceInvoker")]
	public interface IDataCollectionService : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.datacollectionservice']/interface[@name='IDataCollectionService']/method[@name='addDataCollectionListener' and count(parameter)=1 and parameter[1][@type='com.intermec.datacollectionservice.IDataCollectionListener']]"
		[Register ("addDataCollectionListener", "(Lcom/intermec/datacollectionservice/IDataCollectionListener;)V", "GetAddDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_Handler:Com.Intermec.Datacollectionservice.IDataCollectionServiceInvoker, DataCollection")]
		void AddDataCollectionListener (global::Com.Intermec.Datacollectionservice.IDataCollectionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.datacollectionservice']/interface[@name='IDataCollectionService']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("execute", "(Ljava/lang/String;)Ljava/lang/String;", "GetExecute_Ljava_lang_String_Handler:Com.Intermec.Datacollectionservice.IDataCollectionServiceInvoker, DataCollection")]
		string Execute (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.datacollectionservice']/interface[@name='IDataCollectionService']/method[@name='removeDataCollectionListener' and count(parameter)=1 and parameter[1][@type='com.intermec.datacollectionservice.IDataCollectionListener']]"
		[Register ("removeDataCollectionListener", "(Lcom/intermec/datacollectionservice/IDataCollectionListener;)V", "GetRemoveDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_Handler:Com.Intermec.Datacollectionservice.IDataCollectionServiceInvoker, DataCollection")]
		void RemoveDataCollectionListener (global::Com.Intermec.Datacollectionservice.IDataCollectionListener p0);
	}
}
