using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']"
	[global::Android.Runtime.Register ("com/intermec/aidc/BarcodeReader", DoNotGenerateAcw=true)]
	public class BarcodeReader : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/field[@name='Internal']"
		[Register ("INTERNAL")]
		public const string Internal = (string) "Internal";

		static IntPtr symbology_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/field[@name='symbology']"
		[Register ("symbology")]
		public Com.Intermec.Aidc.Symbology Symbology {
			get {
				if (symbology_jfieldId == IntPtr.Zero)
					symbology_jfieldId = JNIEnv.GetFieldID (class_ref, "symbology", "Lcom/intermec/aidc/Symbology;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, symbology_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (symbology_jfieldId == IntPtr.Zero)
					symbology_jfieldId = JNIEnv.GetFieldID (class_ref, "symbology", "Lcom/intermec/aidc/Symbology;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, symbology_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr symbologyOptions_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/field[@name='symbologyOptions']"
		[Register ("symbologyOptions")]
		public Com.Intermec.Aidc.SymbologyOptions SymbologyOptions {
			get {
				if (symbologyOptions_jfieldId == IntPtr.Zero)
					symbologyOptions_jfieldId = JNIEnv.GetFieldID (class_ref, "symbologyOptions", "Lcom/intermec/aidc/SymbologyOptions;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, symbologyOptions_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.SymbologyOptions> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (symbologyOptions_jfieldId == IntPtr.Zero)
					symbologyOptions_jfieldId = JNIEnv.GetFieldID (class_ref, "symbologyOptions", "Lcom/intermec/aidc/SymbologyOptions;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, symbologyOptions_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/intermec/aidc/BarcodeReader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BarcodeReader); }
		}

		protected BarcodeReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/constructor[@name='BarcodeReader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BarcodeReader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BarcodeReader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/constructor[@name='BarcodeReader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BarcodeReader (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (BarcodeReader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_isScannerEnabled;
#pragma warning disable 0169
		static Delegate GetIsScannerEnabledHandler ()
		{
			if (cb_isScannerEnabled == null)
				cb_isScannerEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsScannerEnabled);
			return cb_isScannerEnabled;
		}

		static bool n_IsScannerEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Intermec.Aidc.BarcodeReader __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.BarcodeReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsScannerEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isScannerEnabled;
		public virtual bool IsScannerEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/method[@name='isScannerEnabled' and count(parameter)=0]"
			[Register ("isScannerEnabled", "()Z", "GetIsScannerEnabledHandler")]
			get {
				if (id_isScannerEnabled == IntPtr.Zero)
					id_isScannerEnabled = JNIEnv.GetMethodID (class_ref, "isScannerEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isScannerEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isScannerEnabled", "()Z"));
			}
		}

		static Delegate cb_addBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_;
#pragma warning disable 0169
		static Delegate GetAddBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_Handler ()
		{
			if (cb_addBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_ == null)
				cb_addBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_);
			return cb_addBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_;
		}

		static void n_AddBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Intermec.Aidc.BarcodeReader __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.BarcodeReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Intermec.Aidc.IBarcodeReadListener p0 = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.IBarcodeReadListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddBarcodeReadListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/method[@name='addBarcodeReadListener' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.BarcodeReadListener']]"
		[Register ("addBarcodeReadListener", "(Lcom/intermec/aidc/BarcodeReadListener;)V", "GetAddBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_Handler")]
		public virtual unsafe void AddBarcodeReadListener (global::Com.Intermec.Aidc.IBarcodeReadListener p0)
		{
			if (id_addBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_ == IntPtr.Zero)
				id_addBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_ = JNIEnv.GetMethodID (class_ref, "addBarcodeReadListener", "(Lcom/intermec/aidc/BarcodeReadListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBarcodeReadListener", "(Lcom/intermec/aidc/BarcodeReadListener;)V"), __args);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Intermec.Aidc.BarcodeReader __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.BarcodeReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static Delegate cb_removeBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_;
#pragma warning disable 0169
		static Delegate GetRemoveBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_Handler ()
		{
			if (cb_removeBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_ == null)
				cb_removeBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_);
			return cb_removeBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_;
		}

		static void n_RemoveBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Intermec.Aidc.BarcodeReader __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.BarcodeReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Intermec.Aidc.IBarcodeReadListener p0 = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.IBarcodeReadListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveBarcodeReadListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/method[@name='removeBarcodeReadListener' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.BarcodeReadListener']]"
		[Register ("removeBarcodeReadListener", "(Lcom/intermec/aidc/BarcodeReadListener;)V", "GetRemoveBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_Handler")]
		public virtual unsafe void RemoveBarcodeReadListener (global::Com.Intermec.Aidc.IBarcodeReadListener p0)
		{
			if (id_removeBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_ == IntPtr.Zero)
				id_removeBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_ = JNIEnv.GetMethodID (class_ref, "removeBarcodeReadListener", "(Lcom/intermec/aidc/BarcodeReadListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeBarcodeReadListener_Lcom_intermec_aidc_BarcodeReadListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeBarcodeReadListener", "(Lcom/intermec/aidc/BarcodeReadListener;)V"), __args);
		}

		static Delegate cb_setScannerEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetScannerEnable_ZHandler ()
		{
			if (cb_setScannerEnable_Z == null)
				cb_setScannerEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetScannerEnable_Z);
			return cb_setScannerEnable_Z;
		}

		static void n_SetScannerEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Intermec.Aidc.BarcodeReader __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.BarcodeReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScannerEnable (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setScannerEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/method[@name='setScannerEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setScannerEnable", "(Z)V", "GetSetScannerEnable_ZHandler")]
		public virtual unsafe void SetScannerEnable (bool p0)
		{
			if (id_setScannerEnable_Z == IntPtr.Zero)
				id_setScannerEnable_Z = JNIEnv.GetMethodID (class_ref, "setScannerEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScannerEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScannerEnable", "(Z)V"), __args);
		}

		static Delegate cb_setScannerOn_Z;
#pragma warning disable 0169
		static Delegate GetSetScannerOn_ZHandler ()
		{
			if (cb_setScannerOn_Z == null)
				cb_setScannerOn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetScannerOn_Z);
			return cb_setScannerOn_Z;
		}

		static void n_SetScannerOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Intermec.Aidc.BarcodeReader __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.BarcodeReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScannerOn (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setScannerOn_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReader']/method[@name='setScannerOn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setScannerOn", "(Z)V", "GetSetScannerOn_ZHandler")]
		public virtual unsafe void SetScannerOn (bool p0)
		{
			if (id_setScannerOn_Z == IntPtr.Zero)
				id_setScannerOn_Z = JNIEnv.GetMethodID (class_ref, "setScannerOn", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScannerOn_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScannerOn", "(Z)V"), __args);
		}

	}
}
