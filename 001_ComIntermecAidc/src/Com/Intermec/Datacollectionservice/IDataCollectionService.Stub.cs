/*
 * Calls the three service operations on a Java object through JNI when the runtime wraps that
 * object as the service stub type. Each method looks up its Java method ID once and caches it in a
 * static field shared by all instances. It then packs its single argument into a one-element
 * JValue array and invokes the method on this object's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Intermec.Datacollectionservice {

	[global::Android.Runtime.Register ("com/intermec/datacollectionservice/IDataCollectionService$Stub", DoNotGenerateAcw=true)]
	internal class DataCollectionServiceStubInvoker : DataCollectionServiceStub {
		/// <summary>
		/// Wraps an existing Java handle, and the transfer value tells the base how to treat
		/// ownership of that reference.
		/// </summary>
		public DataCollectionServiceStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataCollectionServiceStubInvoker); }
		}

		/// <summary>
		/// Stays zero until the first call; after that, every instance reuses the ID that was
		/// looked up.
		/// </summary>
		static IntPtr id_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_;
		[Register ("addDataCollectionListener", "(Lcom/intermec/datacollectionservice/IDataCollectionListener;)V", "GetAddDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_Handler")]
		public override unsafe void AddDataCollectionListener (global::Com.Intermec.Datacollectionservice.IDataCollectionListener p0)
		{
			if (id_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ == IntPtr.Zero)
				id_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ = JNIEnv.GetMethodID (class_ref, "addDataCollectionListener", "(Lcom/intermec/datacollectionservice/IDataCollectionListener;)V");
			// The argument array is allocated on the stack and freed when the method returns, and
			// the listener is passed as its Java object reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_, __args);
		}

		static IntPtr id_execute_Ljava_lang_String_;
		[Register ("execute", "(Ljava/lang/String;)Ljava/lang/String;", "GetExecute_Ljava_lang_String_Handler")]
		public override unsafe string Execute (string p0)
		{
			if (id_execute_Ljava_lang_String_ == IntPtr.Zero)
				id_execute_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;)Ljava/lang/String;");
			// Converts the string to a new Java local reference that this method owns and must
			// delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef lets GetString take the returned local reference and release it
				// after reading it.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_execute_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when the Java call throws, so the argument's local reference is
				// deleted on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_;
		[Register ("removeDataCollectionListener", "(Lcom/intermec/datacollectionservice/IDataCollectionListener;)V", "GetRemoveDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_Handler")]
		public override unsafe void RemoveDataCollectionListener (global::Com.Intermec.Datacollectionservice.IDataCollectionListener p0)
		{
			// Follows the same lookup-and-call steps as adding a listener, using the removal
			// method's name and signature.
			if (id_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ == IntPtr.Zero)
				id_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ = JNIEnv.GetMethodID (class_ref, "removeDataCollectionListener", "(Lcom/intermec/datacollectionservice/IDataCollectionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_, __args);
		}

	}
}
