/*
 * Exposes the Java exception com/intermec/aidc/VirtualWedgeException to .NET so it can be caught
 * as a Java.Lang.Exception. Instances come only from wrapping an existing Java object through the
 * protected constructor, since no public constructor exists.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='VirtualWedgeException']"
	[global::Android.Runtime.Register ("com/intermec/aidc/VirtualWedgeException", DoNotGenerateAcw=true)]
	public class VirtualWedgeException : global::Java.Lang.Exception {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/intermec/aidc/VirtualWedgeException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VirtualWedgeException); }
		}

		protected VirtualWedgeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
