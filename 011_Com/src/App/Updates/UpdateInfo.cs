/*
 * Binds the Java class registered as u/upd/i to an abstract managed wrapper, and UpdateInfoInvoker
 * is the concrete type to use when an existing Java object of that class has to be wrapped. The
 * two public constructors create a new Java object through JNI, with a JSONObject argument or with
 * none. The (IntPtr, JniHandleOwnership) constructors adopt a reference that already exists. Every
 * path looks up the class through class_ref and caches the JNI ids it resolves.
 */
using System;
using Android.Runtime;

namespace App.Updates {

	[Register ("u/upd/i", DoNotGenerateAcw=true)]
	public abstract class UpdateInfo : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class handle in java_class_handle on the first call and returns
		/// that stored handle on later calls, so the lookup is done once.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("u/upd/i", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateInfo); }
		}

		protected UpdateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_json_JSONObject_;
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe UpdateInfo (Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java side already created the object and is only
			// attaching this managed peer, so no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java peer class of the runtime type is instantiated
			// instead of u/upd/i, so the Java object matches the subclass.
			if (GetType () != typeof (UpdateInfo)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
				return;
			}

			// The constructor id is resolved on first use and kept in a static field that all
			// instances share.
			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public UpdateInfo () : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != System.IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (UpdateInfo)) {
					SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), Android.Runtime.JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Same pattern as the JSONObject constructor, with the no-argument signature and
				// its own cached id.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}

	[Register ("u/upd/i", DoNotGenerateAcw=true)]
	internal class UpdateInfoInvoker : UpdateInfo {

		public UpdateInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateInfoInvoker); }
		}
	}
}
