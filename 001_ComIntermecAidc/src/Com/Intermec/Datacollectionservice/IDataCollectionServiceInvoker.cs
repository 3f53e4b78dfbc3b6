/*
 * Lets managed code use a Java object that implements the data collection service interface, and
 * lets Java call back into managed implementations of it. Outbound, each interface method resolves
 * a method ID against the per-instance class reference taken in the constructor, then calls
 * through JNI on the wrapped handle. Inbound, the interface's Register attributes name the static
 * Get…Handler methods here, which lazily build delegates to the n_ methods. Those n_ methods wrap
 * the raw JNI handles as managed objects and dispatch to the interface. The constructor must run
 * before any call, and Dispose releases the class reference that every lookup uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Intermec.Datacollectionservice {
	[global::Android.Runtime.Register ("com/intermec/datacollectionservice/IDataCollectionService", DoNotGenerateAcw=true)]
	internal class IDataCollectionServiceInvoker : global::Java.Lang.Object, global::Com.Intermec.Datacollectionservice.IDataCollectionService {
		
		/// <summary>
		/// Resolved once when the type initializes, and used only by Validate to check instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/intermec/datacollectionservice/IDataCollectionService");

		/// <summary>
		/// Returns the managed wrapper for a handle, and the transfer value decides whether the
		/// wrapper takes over the JNI reference.
		/// </summary>
		public static new global::Com.Intermec.Datacollectionservice.IDataCollectionService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Intermec.Datacollectionservice.IDataCollectionService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so an incompatible handle fails before any
		/// wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the actual Java class, when the object does not
			// implement the service interface; otherwise the handle passes through unchanged.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.intermec.datacollectionservice.IDataCollectionService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset make a second Dispose a no-op for the class reference
			// instead of deleting it twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataCollectionServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the runtime class of the wrapped object and promotes it to a global reference
			// that outlives this call, then drops the temporary local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Per-instance global class reference; every method ID below is looked up against it, and
		/// ThresholdClass reports it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDataCollectionServiceInvoker); }
		}
		#region IDataCollectionService implementation

		static Delegate cb_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on the interface method; it builds the
		/// delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetAddDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_Handler ()
		{
			if (cb_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ == null)
				cb_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_);
			return cb_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_;
		}

		static void n_AddDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both JNI references belong to the Java caller, so the
			// wrappers must not release them.
			global::Com.Intermec.Datacollectionservice.IDataCollectionService __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Datacollectionservice.IDataCollectionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Intermec.Datacollectionservice.IDataCollectionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Intermec.Datacollectionservice.IDataCollectionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddDataCollectionListener (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// This is an instance field, unlike the stub invoker's static IDs, so each wrapper looks
		/// up the method once for itself.
		/// </summary>
		IntPtr id_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_;
		public unsafe void AddDataCollectionListener (global::Com.Intermec.Datacollectionservice.IDataCollectionListener p0)
		{
			if (id_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ == IntPtr.Zero)
				id_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ = JNIEnv.GetMethodID (class_ref, "addDataCollectionListener", "(Lcom/intermec/datacollectionservice/IDataCollectionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_, __args);
		}

		static Delegate cb_execute_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetExecute_Ljava_lang_String_Handler ()
		{
			if (cb_execute_Ljava_lang_String_ == null)
				cb_execute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_lang_String_);
			return cb_execute_Ljava_lang_String_;
		}

		static IntPtr n_Execute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Intermec.Datacollectionservice.IDataCollectionService __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Datacollectionservice.IDataCollectionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming Java string without taking ownership of its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a new Java local reference, which is handed back to
			// the JNI caller as the return value.
			IntPtr __ret = JNIEnv.NewString (__this.Execute (p0));
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_execute_Ljava_lang_String_;
		public unsafe string Execute (string p0)
		{
			if (id_execute_Ljava_lang_String_ == IntPtr.Zero)
				id_execute_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;)Ljava/lang/String;");
			// Creates a local reference for the argument, which is deleted once the result has
			// been read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef lets GetString release the returned Java string reference after
			// copying its contents.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_execute_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_;
		#pragma warning disable 0169
		static Delegate GetRemoveDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_Handler ()
		{
			if (cb_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ == null)
				cb_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_);
			return cb_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_;
		}

		/// <summary>
		/// Mirrors the add callback: it wraps this object and the listener without taking
		/// ownership, then dispatches.
		/// </summary>
		static void n_RemoveDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Intermec.Datacollectionservice.IDataCollectionService __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Datacollectionservice.IDataCollectionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Intermec.Datacollectionservice.IDataCollectionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Intermec.Datacollectionservice.IDataCollectionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveDataCollectionListener (p0);
		}
		#pragma warning restore 0169

		IntPtr id_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_;
		public unsafe void RemoveDataCollectionListener (global::Com.Intermec.Datacollectionservice.IDataCollectionListener p0)
		{
			if (id_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ == IntPtr.Zero)
				id_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_ = JNIEnv.GetMethodID (class_ref, "removeDataCollectionListener", "(Lcom/intermec/datacollectionservice/IDataCollectionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeDataCollectionListener_Lcom_intermec_datacollectionservice_IDataCollectionListener_, __args);
		}

		#endregion

		#region IInterface implementation

		/// <summary>
		/// Uses the same lazy delegate caching for the Android IInterface asBinder method.
		/// </summary>
		static Delegate cb_asBinder;
		#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Intermec.Datacollectionservice.IDataCollectionService __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Datacollectionservice.IDataCollectionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the binder to Java as a local reference created from the managed object.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
		#pragma warning restore 0169

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// Calls asBinder with no arguments and wraps the returned binder, taking ownership of
			// its local reference.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		#endregion
	}
}
