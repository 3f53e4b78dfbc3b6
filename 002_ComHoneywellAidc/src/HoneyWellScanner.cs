/*
 * Wraps Java classes of the com.honeywell.aidc package so C# code can call them through JNI. The
 * wrappers cover an exception type, a manager with a static Create, Close and CreateBarcodeReader,
 * a creation callback interface, and a failure event exposing a timestamp. Each wrapper looks up
 * its Java class and method IDs on first use, keeps them in static fields, and then invokes
 * through JNIEnv. Calls from Java into a managed CreatedCallback enter through the connector
 * delegate named in the interface's Register attribute. That delegate turns the raw handles into
 * wrapper objects and then calls OnCreated on the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Honeywell.Aidc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcException']"
	[global::Android.Runtime.Register ("com/honeywell/aidc/AidcException", DoNotGenerateAcw=true)]
	public class AidcException : global::Java.Lang.Exception {

		/// <summary>
		/// Used when an existing Java exception handle is wrapped; transfer decides whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected AidcException (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']"
	[global::Android.Runtime.Register ("com/honeywell/aidc/AidcManager", DoNotGenerateAcw=true)]
	public sealed class AidcManager : global::Java.Lang.Object {


		/// <summary>
		/// Holds the Java class reference; FindClass receives it by ref and stores the looked-up
		/// class there, so later calls reuse it.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/honeywell/aidc/AidcManager", ref java_class_handle); }
		}

		/// <summary>
		/// Reports the Java class and managed type this wrapper is bound to, which the runtime uses
		/// when dispatching calls on the wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AidcManager); }
		}

		internal AidcManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public void Close ()
		{
			// A zero ID means the method has not been resolved yet; it is looked up once and kept
			// in the static field. The signature "()V" means no arguments and a void return.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_close);
		}

		static IntPtr id_create_Landroid_content_Context_Lcom_honeywell_aidc_AidcManager_CreatedCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.honeywell.aidc.AidcManager.CreatedCallback']]"
		[Register ("create", "(Landroid/content/Context;Lcom/honeywell/aidc/AidcManager$CreatedCallback;)V", "")]
		public static unsafe void Create (global::Android.Content.Context p0, global::Com.Honeywell.Aidc.AidcManager.ICreatedCallback p1)
		{
			if (id_create_Landroid_content_Context_Lcom_honeywell_aidc_AidcManager_CreatedCallback_ == IntPtr.Zero)
				id_create_Landroid_content_Context_Lcom_honeywell_aidc_AidcManager_CreatedCallback_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/content/Context;Lcom/honeywell/aidc/AidcManager$CreatedCallback;)V");
			// Arguments are packed into a two-slot stack buffer in the same order as the JNI
			// signature; swapping them would pass the callback where the Java side expects the
			// context.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A static call, so it goes through class_ref rather than an instance Handle.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_create_Landroid_content_Context_Lcom_honeywell_aidc_AidcManager_CreatedCallback_, __args);
		}

		static IntPtr id_createBarcodeReader;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/method[@name='createBarcodeReader' and count(parameter)=0]"
		[Register ("createBarcodeReader", "()Lcom/honeywell/aidc/BarcodeReader;", "")]
		public global::Com.Honeywell.Aidc.BarcodeReader CreateBarcodeReader ()
		{
			if (id_createBarcodeReader == IntPtr.Zero)
				id_createBarcodeReader = JNIEnv.GetMethodID (class_ref, "createBarcodeReader", "()Lcom/honeywell/aidc/BarcodeReader;");
			// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the new
			// wrapper to release, so no explicit DeleteLocalRef follows.
			return global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.BarcodeReader> (JNIEnv.CallObjectMethod  (Handle, id_createBarcodeReader), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/interface[@name='AidcManager.CreatedCallback']"
		[Register ("com/honeywell/aidc/AidcManager$CreatedCallback", "", "Com.Honeywell.Aidc.AidcManager/ICreatedCallbackInvoker")]
		public interface ICreatedCallback : IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='AidcManager']/interface[@name='AidcManager.CreatedCallback']/method[@name='onCreated' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.AidcManager']]"
			[Register ("onCreated", "(Lcom/honeywell/aidc/AidcManager;)V", "GetOnCreated_Lcom_honeywell_aidc_AidcManager_Handler:Com.Honeywell.Aidc.AidcManager/ICreatedCallbackInvoker, HoneyWellScanner")]
			void OnCreated (global::Com.Honeywell.Aidc.AidcManager p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the callback interface when no managed
		/// implementation exists for it, letting C# call OnCreated on it.
		/// </summary>
		[global::Android.Runtime.Register ("com/honeywell/aidc/AidcManager$CreatedCallback", DoNotGenerateAcw=true)]
		internal class ICreatedCallbackInvoker : global::Java.Lang.Object, ICreatedCallback {
			/// <summary>
			/// Class reference used only by Validate to type-check incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/honeywell/aidc/AidcManager$CreatedCallback");

			/// <summary>
			/// Global reference to the wrapped object's own runtime class; OnCreated resolves its
			/// method ID against this class.
			/// </summary>
			IntPtr class_ref;

			public static ICreatedCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICreatedCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Validate runs inside the base-constructor argument, so a handle of the wrong
				// type throws InvalidCastException before any wrapper state exists.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.honeywell.aidc.AidcManager.CreatedCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is released once, and zeroing it means a second
				// Dispose skips the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICreatedCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference valid only in the current JNI frame. It
				// is promoted to a global reference so it lasts as long as the wrapper, and the
				// local one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICreatedCallbackInvoker); }
			}

			static Delegate cb_onCreated_Lcom_honeywell_aidc_AidcManager_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the native delegate on first request and keeps it in a static field, so
			/// every later request reuses the same delegate and it stays reachable while Java holds
			/// it.
			/// </summary>
			static Delegate GetOnCreated_Lcom_honeywell_aidc_AidcManager_Handler ()
			{
				if (cb_onCreated_Lcom_honeywell_aidc_AidcManager_ == null)
					cb_onCreated_Lcom_honeywell_aidc_AidcManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreated_Lcom_honeywell_aidc_AidcManager_);
				return cb_onCreated_Lcom_honeywell_aidc_AidcManager_;
			}

			/// <summary>
			/// Java calls this entry point with the JNI environment, the receiver and the argument.
			/// DoNotTransfer is used because both references still belong to the Java caller.
			/// </summary>
			static void n_OnCreated_Lcom_honeywell_aidc_AidcManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Honeywell.Aidc.AidcManager.ICreatedCallback __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.AidcManager.ICreatedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Honeywell.Aidc.AidcManager p0 = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.AidcManager> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCreated (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not a static one, because each invoker resolves the method ID
			/// against the class_ref of its own object.
			/// </summary>
			IntPtr id_onCreated_Lcom_honeywell_aidc_AidcManager_;
			public unsafe void OnCreated (global::Com.Honeywell.Aidc.AidcManager p0)
			{
				if (id_onCreated_Lcom_honeywell_aidc_AidcManager_ == IntPtr.Zero)
					id_onCreated_Lcom_honeywell_aidc_AidcManager_ = JNIEnv.GetMethodID (class_ref, "onCreated", "(Lcom/honeywell/aidc/AidcManager;)V");
				// One argument slot, filled with the manager wrapper to match the
				// "(Lcom/honeywell/aidc/AidcManager;)V" signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onCreated_Lcom_honeywell_aidc_AidcManager_, __args);
			}

		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeFailureEvent']"
	[global::Android.Runtime.Register ("com/honeywell/aidc/BarcodeFailureEvent", DoNotGenerateAcw=true)]
	public sealed class BarcodeFailureEvent : global::Java.Util.EventObject {


		static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base EventObject class_ref, so lookups here resolve against
		/// BarcodeFailureEvent's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/honeywell/aidc/BarcodeFailureEvent", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BarcodeFailureEvent); }
		}

		internal BarcodeFailureEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getTimestamp;
		public string Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeFailureEvent']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()Ljava/lang/String;", "GetGetTimestampHandler")]
			get {
				if (id_getTimestamp == IntPtr.Zero)
					id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()Ljava/lang/String;");
				// The returned string reference is converted to a managed string, and its local
				// reference is transferred so it gets released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTimestamp), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
