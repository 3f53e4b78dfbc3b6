/*
 * Wraps a Java BarcodeReadEvent object so managed code can read its barcode data string through
 * JNI. The Java class reference and the getter's method ID are looked up on first use and cached
 * in static fields. Each later read reuses them.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReadEvent']"
	[global::Android.Runtime.Register ("com/intermec/aidc/BarcodeReadEvent", DoNotGenerateAcw=true)]
	public class BarcodeReadEvent : global::Java.Util.EventObject {

		/// <summary>
		/// Stays zero until class_ref is first read. FindClass then stores the class reference here
		/// through the ref parameter.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/intermec/aidc/BarcodeReadEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BarcodeReadEvent); }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java event. The transfer argument decides who
		/// owns javaReference.
		/// </summary>
		protected BarcodeReadEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getBarcodeData;
		public virtual string BarcodeData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='BarcodeReadEvent']/method[@name='getBarcodeData' and count(parameter)=0]"
			[Register ("getBarcodeData", "()Ljava/lang/String;", "GetGetBarcodeDataHandler")]
			get {
				if (id_getBarcodeData == IntPtr.Zero)
					id_getBarcodeData = JNIEnv.GetMethodID (class_ref, "getBarcodeData", "()Ljava/lang/String;");
				// The string reference Java returns is passed with TransferLocalRef, so GetString
				// releases it after converting.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBarcodeData), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBarcodeData", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
