/*
 * Mirrors a Java class of integer status and style codes, with a constructor for creating
 * instances. Because the codes are C# const values, they are compiled into calling code and
 * reading them needs no JNI call. The values overlap across groups: Yes, DownloadCompleteFail and
 * StyleDialog are all 0; No, DownloadCompleteSuccess and StyleNotification are all 1; Timeout and
 * DownloadNeedRestart are both 3. A code therefore means something only together with the callback
 * or setting it came from.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Update {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']"
	[global::Android.Runtime.Register ("com/umeng/update/UpdateStatus", DoNotGenerateAcw=true)]
	public class UpdateStatus : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='DOWNLOAD_COMPLETE_FAIL']"
		[Register ("DOWNLOAD_COMPLETE_FAIL")]
		public const int DownloadCompleteFail = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='DOWNLOAD_COMPLETE_SUCCESS']"
		[Register ("DOWNLOAD_COMPLETE_SUCCESS")]
		public const int DownloadCompleteSuccess = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='DOWNLOAD_NEED_RESTART']"
		[Register ("DOWNLOAD_NEED_RESTART")]
		public const int DownloadNeedRestart = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='Ignore']"
		[Register ("Ignore")]
		public const int Ignore = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='IsUpdate']"
		[Register ("IsUpdate")]
		public const int IsUpdate = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='No']"
		[Register ("No")]
		public const int No = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='NoneWifi']"
		[Register ("NoneWifi")]
		public const int NoneWifi = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='NotNow']"
		[Register ("NotNow")]
		public const int NotNow = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='STYLE_DIALOG']"
		[Register ("STYLE_DIALOG")]
		public const int StyleDialog = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='STYLE_NOTIFICATION']"
		[Register ("STYLE_NOTIFICATION")]
		public const int StyleNotification = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='Timeout']"
		[Register ("Timeout")]
		public const int Timeout = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='Update']"
		[Register ("Update")]
		public const int Update = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/field[@name='Yes']"
		[Register ("Yes")]
		public const int Yes = (int) 0;

		/// <summary>
		/// Holds the Java class reference that FindClass caches on first use; the new modifier
		/// keeps it apart from the base class's own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The class is resolved only when the constructor or a threshold check first needs
				// it, not when the type loads.
				return JNIEnv.FindClass ("com/umeng/update/UpdateStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// These overrides let base code tell this exact type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateStatus); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper owns the
		/// reference.
		/// </summary>
		protected UpdateStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateStatus']/constructor[@name='UpdateStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UpdateStatus ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own generated Java type, created through
			// the no-argument signature.
			if (GetType () != typeof (UpdateStatus)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once, on the first direct construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle is attached before FinishCreateInstance runs the Java constructor, so the
			// peer is registered while construction is in progress.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// IntPtr.Zero until the first direct construction of this exact type stores the ID.
		/// </summary>
		static IntPtr id_ctor;
	}
}
