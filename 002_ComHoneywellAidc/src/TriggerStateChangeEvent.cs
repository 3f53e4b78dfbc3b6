/*
 * Wraps the Java event object com/honeywell/aidc/TriggerStateChangeEvent passed to trigger
 * listeners and exposes its state as a bool read through JNI. Instances come only from the
 * runtime, through the internal constructor.
 */
using System;
using Android.Runtime;

namespace Com.Honeywell.Aidc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='TriggerStateChangeEvent']"
	[global::Android.Runtime.Register ("com/honeywell/aidc/TriggerStateChangeEvent", DoNotGenerateAcw=true)]
	public sealed class TriggerStateChangeEvent : global::Java.Util.EventObject {

		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/honeywell/aidc/TriggerStateChangeEvent", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TriggerStateChangeEvent); }
		}

		internal TriggerStateChangeEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getState;
		public bool State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='TriggerStateChangeEvent']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Z", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Z");
				// No value is cached on the .NET side. Each read of State makes a fresh getState
				// call on the Java object and returns whatever it reports at that moment.
				return JNIEnv.CallBooleanMethod  (Handle, id_getState);
			}
		}

	}
}
