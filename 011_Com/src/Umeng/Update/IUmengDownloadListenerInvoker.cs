/*
 * Wraps a Java object that implements the download listener interface so that .NET code can call
 * its three methods. It also supplies the native callbacks that Java uses to reach a .NET
 * implementation. The constructor checks the instance and keeps a global reference to its concrete
 * class, and Dispose releases that reference. Each outgoing call resolves its method id on that
 * class on first use, marshals its arguments into a JValue array and calls through JNI. Each
 * Get...Handler method named in the interface's Register attributes returns a cached delegate, and
 * that delegate's n_ method finds the managed object behind the Java this and forwards the call to
 * it.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Update {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.update']/interface[@name='UmengDownloadListener']"
	[Register ("com/umeng/update/UmengDownloadListener", DoNotGenerateAcw=true)]
	internal partial class IUmengDownloadListenerInvoker : Java.Lang.Object, IUmengDownloadListener {
		/// <summary>
		/// Used only to check instances. Method ids come from class_ref, the concrete class of the
		/// wrapped object.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/update/UmengDownloadListener");
		IntPtr class_ref;

		public static IUmengDownloadListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUmengDownloadListener> (handle, transfer);
		}

		/// <summary>
		/// Called in the base-constructor argument, so a wrong handle throws before the wrapper
		/// owns it, and the message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.update.UmengDownloadListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a repeated Dispose from deleting the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUmengDownloadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed in finally,
			// whether or not NewGlobalRef succeeds.
			IntPtr __class = JNIEnv.GetObjectClass (Handle);

			try {
				class_ref = JNIEnv.NewGlobalRef (__class);
			} finally {
				JNIEnv.DeleteLocalRef (__class);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUmengDownloadListenerInvoker); }
		}

		static Delegate cb_OnDownloadEnd_ILjava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and returned from the static field after
		/// that.
		/// </summary>
		static Delegate GetOnDownloadEnd_ILjava_lang_String_Handler ()
		{
			if (cb_OnDownloadEnd_ILjava_lang_String_ == null)
				cb_OnDownloadEnd_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnDownloadEnd_ILjava_lang_String_);
			return cb_OnDownloadEnd_ILjava_lang_String_;
		}

		static void n_OnDownloadEnd_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IUmengDownloadListener __this = global::Java.Lang.Object.GetObject<IUmengDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string becomes a managed string. DoNotTransfer leaves the caller's local
			// reference alone.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadEnd (p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_OnDownloadEnd_ILjava_lang_String_;
		public void OnDownloadEnd (int p0, string p1)
		{
			if (id_OnDownloadEnd_ILjava_lang_String_ == IntPtr.Zero)
				id_OnDownloadEnd_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnDownloadEnd", "(ILjava/lang/String;)V");
			// NewString makes a local reference for the call, and it is deleted afterwards so
			// repeated calls do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			unsafe {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue  (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_OnDownloadEnd_ILjava_lang_String_, __args);
			}
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_OnDownloadStart;
		#pragma warning disable 0169
		static Delegate GetOnDownloadStartHandler ()
		{
			if (cb_OnDownloadStart == null)
				cb_OnDownloadStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDownloadStart);
			return cb_OnDownloadStart;
		}

		/// <summary>
		/// Takes no arguments beyond the JNI environment and the Java this, so it only resolves the
		/// target and forwards.
		/// </summary>
		static void n_OnDownloadStart (IntPtr jnienv, IntPtr native__this)
		{
			IUmengDownloadListener __this = global::Java.Lang.Object.GetObject<IUmengDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadStart ();
		}
		#pragma warning restore 0169

		IntPtr id_OnDownloadStart;
		public void OnDownloadStart ()
		{
			if (id_OnDownloadStart == IntPtr.Zero)
				id_OnDownloadStart = JNIEnv.GetMethodID (class_ref, "OnDownloadStart", "()V");
			// No argument array is needed because the Java method takes none.
			JNIEnv.CallVoidMethod  (Handle, id_OnDownloadStart);
		}

		static Delegate cb_OnDownloadUpdate_I;
		#pragma warning disable 0169
		static Delegate GetOnDownloadUpdate_IHandler ()
		{
			if (cb_OnDownloadUpdate_I == null)
				cb_OnDownloadUpdate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnDownloadUpdate_I);
			return cb_OnDownloadUpdate_I;
		}

		/// <summary>
		/// Passes the int straight through, since a primitive needs no conversion.
		/// </summary>
		static void n_OnDownloadUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IUmengDownloadListener __this = global::Java.Lang.Object.GetObject<IUmengDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadUpdate (p0);
		}
		#pragma warning restore 0169

		IntPtr id_OnDownloadUpdate_I;
		/// <summary>
		/// The method id is looked up on class_ref the first time and then reused by that instance.
		/// </summary>
		public void OnDownloadUpdate (int p0)
		{
			if (id_OnDownloadUpdate_I == IntPtr.Zero)
				id_OnDownloadUpdate_I = JNIEnv.GetMethodID (class_ref, "OnDownloadUpdate", "(I)V");
			unsafe {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_OnDownloadUpdate_I, __args);
			}
		}

	}

}
