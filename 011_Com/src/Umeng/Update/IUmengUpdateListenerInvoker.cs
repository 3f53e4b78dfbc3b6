/*
 * Wraps a Java object that implements the update listener interface so that .NET code can call
 * onUpdateReturned on it. It also supplies the native callback that Java uses to deliver results
 * to a .NET implementation. The constructor checks the instance and keeps a global reference to
 * its concrete class. The outgoing call resolves its method id on that class, and the incoming
 * callback wraps both the Java this and the response object before forwarding them.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Update {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.update']/interface[@name='UmengUpdateListener']"
	[Register ("com/umeng/update/UmengUpdateListener", DoNotGenerateAcw=true)]
	internal partial class IUmengUpdateListenerInvoker : Java.Lang.Object, IUmengUpdateListener {
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/update/UmengUpdateListener");
		IntPtr class_ref;

		public static IUmengUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUmengUpdateListener> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the interface class before the base constructor runs, and
		/// throws InvalidCastException with the real class name on a mismatch.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.update.UmengUpdateListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once and zeroes it so a later Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUmengUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class comes back as a local reference. A global copy is kept for method
			// lookups, and the local one is always freed.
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
			get { return typeof (IUmengUpdateListenerInvoker); }
		}

		static Delegate cb_onUpdateReturned_ILcom_umeng_update_UpdateResponse_;
		#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and cached statically, so every later request returns the
		/// same delegate.
		/// </summary>
		static Delegate GetOnUpdateReturned_ILcom_umeng_update_UpdateResponse_Handler ()
		{
			if (cb_onUpdateReturned_ILcom_umeng_update_UpdateResponse_ == null)
				cb_onUpdateReturned_ILcom_umeng_update_UpdateResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUpdateReturned_ILcom_umeng_update_UpdateResponse_);
			return cb_onUpdateReturned_ILcom_umeng_update_UpdateResponse_;
		}

		static void n_OnUpdateReturned_ILcom_umeng_update_UpdateResponse_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IUmengUpdateListener __this = global::Java.Lang.Object.GetObject<IUmengUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java response is wrapped as an UpdateResponse with DoNotTransfer, so the caller
			// still owns that reference.
			Com.Umeng.Update.UpdateResponse p1 = global::Java.Lang.Object.GetObject<Com.Umeng.Update.UpdateResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateReturned (p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_onUpdateReturned_ILcom_umeng_update_UpdateResponse_;
		public void OnUpdateReturned (int p0, Com.Umeng.Update.UpdateResponse p1)
		{
			// The method id is cached per instance after the first lookup on class_ref.
			if (id_onUpdateReturned_ILcom_umeng_update_UpdateResponse_ == IntPtr.Zero)
				id_onUpdateReturned_ILcom_umeng_update_UpdateResponse_ = JNIEnv.GetMethodID (class_ref, "onUpdateReturned", "(ILcom/umeng/update/UpdateResponse;)V");
			unsafe {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The wrapped response is passed to Java through its JNI handle.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_onUpdateReturned_ILcom_umeng_update_UpdateResponse_, __args);
			}
		}

	}

}
