/*
 * Wraps a Java object that implements the button listener interface so that .NET code can call it.
 * It also supplies the native callback that Java uses to reach a .NET implementation. The
 * constructor checks the instance and keeps a global reference to the object's concrete class.
 * OnClick resolves the Java method on that class and calls it through JNI. The Register attribute
 * on the interface names GetOnClick_IHandler, whose delegate n_OnClick_I finds the managed object
 * behind the Java this and forwards the click to it.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Update {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.update']/interface[@name='UmengDialogButtonListener']"
	[Register ("com/umeng/update/UmengDialogButtonListener", DoNotGenerateAcw=true)]
	internal partial class IUmengDialogButtonListenerInvoker : Java.Lang.Object, IUmengDialogButtonListener {
		/// <summary>
		/// The interface class is used only by Validate. Method lookups use class_ref, the object's
		/// concrete class.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/update/UmengDialogButtonListener");
		IntPtr class_ref;

		public static IUmengDialogButtonListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUmengDialogButtonListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong type throws
		/// InvalidCastException that names its real class before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.update.UmengDialogButtonListener"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted and then zeroed, so a second Dispose does not delete it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUmengDialogButtonListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives this JNI frame, and the finally block frees the local reference even if
			// that promotion throws.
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
			get { return typeof (IUmengDialogButtonListenerInvoker); }
		}

		static Delegate cb_onClick_I;
		#pragma warning disable 0169
		/// <summary>
		/// The native delegate is built once and cached in a static field.
		/// </summary>
		static Delegate GetOnClick_IHandler ()
		{
			if (cb_onClick_I == null)
				cb_onClick_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnClick_I);
			return cb_onClick_I;
		}

		static void n_OnClick_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer leaves the reference owned by the Java caller for the length of the
			// callback.
			IUmengDialogButtonListener __this = global::Java.Lang.Object.GetObject<IUmengDialogButtonListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onClick_I;
		public void OnClick (int p0)
		{
			// The method id is resolved on the first call for each instance.
			if (id_onClick_I == IntPtr.Zero)
				id_onClick_I = JNIEnv.GetMethodID (class_ref, "onClick", "(I)V");
			unsafe {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onClick_I, __args);
			}
		}

	}

}
