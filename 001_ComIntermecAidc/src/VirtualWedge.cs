/*
 * Wraps the Java class com/intermec/aidc/VirtualWedge so .NET code can create an instance and call
 * its setEnable through JNI. The class handle, constructor ID and setEnable ID are looked up on
 * first use and kept in static fields. Calls then go through Handle, the Java reference held by
 * the Java.Lang.Object base. A managed subclass gets its own Java peer at construction, and
 * SetEnable calls the Java implementation directly for it.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='VirtualWedge']"
	[global::Android.Runtime.Register ("com/intermec/aidc/VirtualWedge", DoNotGenerateAcw=true)]
	public class VirtualWedge : global::Java.Lang.Object {

		/// <summary>
		/// FindClass fills this on the first read of class_ref, and later reads reuse the stored
		/// handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/intermec/aidc/VirtualWedge", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VirtualWedge); }
		}

		protected VirtualWedge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='VirtualWedge']/constructor[@name='VirtualWedge' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VirtualWedge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this wrapper is already bound to a Java object, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;
			if (GetType () != typeof (VirtualWedge)) {
				// A managed subclass instantiates the Java type registered for GetType() rather
				// than VirtualWedge itself. TransferLocalRef hands the new local reference to this
				// wrapper.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_setEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='VirtualWedge']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
		public virtual unsafe void SetEnable (bool p0)
		{
			if (id_setEnable_Z == IntPtr.Zero)
				id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a subclass, the Java VirtualWedge method is called nonvirtually so that
			// base.SetEnable from an override does not dispatch back into that override. That
			// branch looks the method ID up again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
		}

	}
}
