/*
 * Abstract managed binding for the Java IDataCollectionService$Stub class, implementing the
 * IDataCollectionService interface. AsBinder is the only member with a body. It looks up the Java
 * asBinder method ID once, calls it through JNI and wraps the returned reference as a managed
 * IBinder. AddDataCollectionListener, Execute and RemoveDataCollectionListener are abstract, so a
 * concrete subclass must supply them. Their Register attributes name the Java methods and
 * signatures they map to. Instances wrap existing Java references through the protected
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Intermec.Datacollectionservice {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.datacollectionservice']/class[@name='IDataCollectionService.Stub']"
	[global::Android.Runtime.Register ("com/intermec/datacollectionservice/IDataCollectionService$Stub", DoNotGenerateAcw=true)]
	public abstract class DataCollectionServiceStub : global::Java.Lang.Object, global::Com.Intermec.Datacollectionservice.IDataCollectionService {

		/// <summary>
		/// Zero until class_ref is first read. FindClass fills it through the ref parameter, and
		/// every later read reuses the cached class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The '$' follows the JVM binary name for the nested Stub class.
				return JNIEnv.FindClass ("com/intermec/datacollectionservice/IDataCollectionService$Stub", ref java_class_handle);
			}
		}

		/// <summary>
		/// AsBinder's non-virtual branch calls against this class, so it must be the Java class
		/// that declares asBinder.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataCollectionServiceStub); }
		}

		/// <summary>
		/// Used to wrap an existing Java object. The transfer argument decides whether the wrapper
		/// takes over javaReference or makes its own reference.
		/// </summary>
		protected DataCollectionServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Filled on the first AsBinder call and never reset.
		/// </summary>
		static IntPtr id_asBinder;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.datacollectionservice']/class[@name='IDataCollectionService.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// An exact DataCollectionServiceStub calls asBinder virtually. A managed subclass
			// calls it non-virtually on the Stub class, so Java's own implementation runs. In both
			// branches, the local reference returned by Java is handed to GetObject with
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.datacollectionservice']/interface[@name='IDataCollectionService']/method[@name='addDataCollectionListener' and count(parameter)=1 and parameter[1][@type='com.intermec.datacollectionservice.IDataCollectionListener']]"
		[Register ("addDataCollectionListener", "(Lcom/intermec/datacollectionservice/IDataCollectionListener;)V", "GetAddDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_Handler")]
		public abstract void AddDataCollectionListener (global::Com.Intermec.Datacollectionservice.IDataCollectionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.datacollectionservice']/interface[@name='IDataCollectionService']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("execute", "(Ljava/lang/String;)Ljava/lang/String;", "GetExecute_Ljava_lang_String_Handler")]
		public abstract string Execute (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.datacollectionservice']/interface[@name='IDataCollectionService']/method[@name='removeDataCollectionListener' and count(parameter)=1 and parameter[1][@type='com.intermec.datacollectionservice.IDataCollectionListener']]"
		[Register ("removeDataCollectionListener", "(Lcom/intermec/datacollectionservice/IDataCollectionListener;)V", "GetRemoveDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_Handler")]
		public abstract void RemoveDataCollectionListener (global::Com.Intermec.Datacollectionservice.IDataCollectionListener p0);

	}
}
