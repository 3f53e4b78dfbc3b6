/*
 * Binds a Java activity class to managed code so it can be referenced or created from C#; the
 * activity's behavior lives on the Java side, and this peer only provides class lookup and
 * construction over JNI.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Update
{	
	[Register ("com/umeng/update/UpdateDialogActivity", DoNotGenerateAcw = true)]
	public class UpdateDialogActivity : Android.App.Activity
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/umeng/update/UpdateDialogActivity", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (UpdateDialogActivity); }
		}

		protected UpdateDialogActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public UpdateDialogActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own Java type; otherwise the cached
			// no-argument constructor of the bound class is used, again in two steps so the handle
			// is bound before the Java constructor runs.
			if (GetType () != typeof (UpdateDialogActivity)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}
	}		
}
