/*
 * Wraps an existing Java update-response object so that managed code can read and write its fields
 * and call one of its methods through JNI. Each property lazily looks up its Java field ID on
 * first use and caches it in a static field shared by the getter and setter. Every field and
 * method lookup goes through class_ref, which resolves the Java class once. The JSONObject
 * constructor creates the Java peer. FormatUpdateMessage calls Java method "a", while
 * n_A_Landroid_content_Context_Z carries calls from Java back into a managed override of it.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Update {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']"
	[global::Android.Runtime.Register ("com/umeng/update/UpdateResponse", DoNotGenerateAcw=true)]
	public class UpdateResponse : global::App.Updates.UpdateInfo {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='delta']"
		[Register ("delta")]
		public bool Delta {
			// The "Z" signature marks a Java boolean field, and the ID found here is reused by the
			// setter.
			get {
				if (id_delta == IntPtr.Zero)
					id_delta = JNIEnv.GetFieldID (class_ref, "delta", "Z");
				// Handle is this wrapper's reference to its Java object, so the value is read from
				// that one instance each time, not kept on the managed side.
				return JNIEnv.GetBooleanField (Handle, id_delta);
			}
			set {
				if (id_delta == IntPtr.Zero)
					id_delta = JNIEnv.GetFieldID (class_ref, "delta", "Z");
				JNIEnv.SetField (Handle, id_delta, value);
			}
		}
		/// <summary>
		/// Field IDs belong to the class rather than to an object, so one static value serves every
		/// instance; IntPtr.Zero means the lookup has not run yet.
		/// </summary>
		static IntPtr id_delta;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='display_ads']"
		[Register ("display_ads")]
		public bool DisplayAds {
			get {
				if (id_display_ads == IntPtr.Zero)
					id_display_ads = JNIEnv.GetFieldID (class_ref, "display_ads", "Z");
				return JNIEnv.GetBooleanField (Handle, id_display_ads);
			}
			set {
				if (id_display_ads == IntPtr.Zero)
					id_display_ads = JNIEnv.GetFieldID (class_ref, "display_ads", "Z");
				JNIEnv.SetField (Handle, id_display_ads, value);
			}
		}
		/// <summary>
		/// Filled by whichever accessor of DisplayAds runs first.
		/// </summary>
		static IntPtr id_display_ads;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='hasUpdate']"
		[Register ("hasUpdate")]
		public bool HasUpdate {
			get {
				if (id_hasUpdate == IntPtr.Zero)
					id_hasUpdate = JNIEnv.GetFieldID (class_ref, "hasUpdate", "Z");
				return JNIEnv.GetBooleanField (Handle, id_hasUpdate);
			}
			set {
				if (id_hasUpdate == IntPtr.Zero)
					id_hasUpdate = JNIEnv.GetFieldID (class_ref, "hasUpdate", "Z");
				// A set writes straight into the Java object, so other Java code holding the same
				// object sees the change.
				JNIEnv.SetField (Handle, id_hasUpdate, value);
			}
		}
		static IntPtr id_hasUpdate;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='new_md5']"
		[Register ("new_md5")]
		public string NewMd5 {
			get {
				if (id_new_md5 == IntPtr.Zero)
					id_new_md5 = JNIEnv.GetFieldID (class_ref, "new_md5", "Ljava/lang/String;");
			// TransferLocalRef hands the local reference from GetObjectField to GetString, which
			// releases it after copying the characters, so the getter has no DeleteLocalRef of its
			// own.
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_new_md5), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_new_md5 == IntPtr.Zero)
					id_new_md5 = JNIEnv.GetFieldID (class_ref, "new_md5", "Ljava/lang/String;");
				// NewString makes a new Java string as a local reference, which the finally block
				// deletes once SetField has stored it in the field. Local references otherwise
				// pile up until control returns to Java, and the local reference table is limited.
				IntPtr jnew_md5 = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_new_md5, jnew_md5);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_md5);
				}
			}
		}
		static IntPtr id_new_md5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='origin']"
		[Register ("origin")]
		public string Origin {
			get {
				if (id_origin == IntPtr.Zero)
					id_origin = JNIEnv.GetFieldID (class_ref, "origin", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_origin), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_origin == IntPtr.Zero)
					id_origin = JNIEnv.GetFieldID (class_ref, "origin", "Ljava/lang/String;");
				IntPtr jorigin = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_origin, jorigin);
				} finally {
					JNIEnv.DeleteLocalRef (jorigin);
				}
			}
		}
		static IntPtr id_origin;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='patch_md5']"
		[Register ("patch_md5")]
		public string PatchMd5 {
			get {
				if (id_patch_md5 == IntPtr.Zero)
					id_patch_md5 = JNIEnv.GetFieldID (class_ref, "patch_md5", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_patch_md5), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_patch_md5 == IntPtr.Zero)
					id_patch_md5 = JNIEnv.GetFieldID (class_ref, "patch_md5", "Ljava/lang/String;");
				IntPtr jpatch_md5 = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_patch_md5, jpatch_md5);
				} finally {
					JNIEnv.DeleteLocalRef (jpatch_md5);
				}
			}
		}
		static IntPtr id_patch_md5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='path']"
		[Register ("path")]
		public string Path {
			get {
				if (id_path == IntPtr.Zero)
					id_path = JNIEnv.GetFieldID (class_ref, "path", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_path), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_path == IntPtr.Zero)
					id_path = JNIEnv.GetFieldID (class_ref, "path", "Ljava/lang/String;");
				IntPtr jpath = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_path, jpath);
				} finally {
					JNIEnv.DeleteLocalRef (jpath);
				}
			}
		}
		static IntPtr id_path;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='proto_ver']"
		[Register ("proto_ver")]
		public string ProtoVer {
			get {
				if (id_proto_ver == IntPtr.Zero)
					id_proto_ver = JNIEnv.GetFieldID (class_ref, "proto_ver", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_proto_ver), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_proto_ver == IntPtr.Zero)
					id_proto_ver = JNIEnv.GetFieldID (class_ref, "proto_ver", "Ljava/lang/String;");
				IntPtr jproto_ver = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_proto_ver, jproto_ver);
				} finally {
					JNIEnv.DeleteLocalRef (jproto_ver);
				}
			}
		}
		static IntPtr id_proto_ver;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='size']"
		[Register ("size")]
		public string Size {
			// Although the name suggests a number, the Java field has a String signature, so
			// callers must parse the text themselves.
			get {
				if (id_size == IntPtr.Zero)
					id_size = JNIEnv.GetFieldID (class_ref, "size", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_size), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_size == IntPtr.Zero)
					id_size = JNIEnv.GetFieldID (class_ref, "size", "Ljava/lang/String;");
				IntPtr jsize = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_size, jsize);
				} finally {
					JNIEnv.DeleteLocalRef (jsize);
				}
			}
		}
		static IntPtr id_size;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='target_size']"
		[Register ("target_size")]
		public string TargetSize {
			// TargetSize is also a Java String field, so any numeric value arrives as text.
			get {
				if (id_target_size == IntPtr.Zero)
					id_target_size = JNIEnv.GetFieldID (class_ref, "target_size", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_target_size), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_target_size == IntPtr.Zero)
					id_target_size = JNIEnv.GetFieldID (class_ref, "target_size", "Ljava/lang/String;");
				IntPtr jtarget_size = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_target_size, jtarget_size);
				} finally {
					JNIEnv.DeleteLocalRef (jtarget_size);
				}
			}
		}
		static IntPtr id_target_size;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='updateLog']"
		[Register ("updateLog")]
		public string UpdateLog {
			get {
				if (id_updateLog == IntPtr.Zero)
					id_updateLog = JNIEnv.GetFieldID (class_ref, "updateLog", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_updateLog), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_updateLog == IntPtr.Zero)
					id_updateLog = JNIEnv.GetFieldID (class_ref, "updateLog", "Ljava/lang/String;");
				IntPtr jupdateLog = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_updateLog, jupdateLog);
				} finally {
					JNIEnv.DeleteLocalRef (jupdateLog);
				}
			}
		}
		static IntPtr id_updateLog;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/field[@name='version']"
		[Register ("version")]
		public string Version {
			get {
				if (id_version == IntPtr.Zero)
					id_version = JNIEnv.GetFieldID (class_ref, "version", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_version), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_version == IntPtr.Zero)
					id_version = JNIEnv.GetFieldID (class_ref, "version", "Ljava/lang/String;");
				IntPtr jversion = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_version, jversion);
				} finally {
					JNIEnv.DeleteLocalRef (jversion);
				}
			}
		}
		static IntPtr id_version;

		/// <summary>
		/// The new modifier hides the base class's members of the same name, so this class resolves
		/// and caches its own Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// handle afterwards, so every field and method lookup in this class shares one
				// class reference.
				return JNIEnv.FindClass ("com/umeng/update/UpdateResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let callers tell an instance of exactly this type from
		/// a managed subclass; FormatUpdateMessage uses them to pick its call path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateResponse); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected UpdateResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/constructor[@name='UpdateResponse' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe UpdateResponse (global::Org.Json.JSONObject p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this managed object is
			// its peer, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The stackalloc buffer holds the single JSONObject argument and lives only while this
			// constructor runs.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java type generated for that subclass is created by
			// signature, so Java calls to overridden methods reach the managed overrides.
			if (GetType () != typeof (UpdateResponse)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
				return;
			}

			// For the exact type, the constructor ID is looked up once and kept in the static
			// field below.
			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			// StartCreateInstance allocates the object and SetHandle attaches it before
			// FinishCreateInstance runs the Java constructor, so any callback during construction
			// can already find this managed peer.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
		}
		static IntPtr id_ctor_Lorg_json_JSONObject_;

		/// <summary>
		/// Caches the delegate so that the marshalling wrapper is built only once.
		/// </summary>
		static Delegate cb_a_Landroid_content_Context_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FormatUpdateMessage names this handler; the runtime calls it
		/// to get the delegate it binds as the native code of Java method "a" when a subclass
		/// overrides it.
		/// </summary>
		static Delegate GetA_Landroid_content_Context_ZHandler ()
		{
			if (cb_a_Landroid_content_Context_Z == null)
				cb_a_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_A_Landroid_content_Context_Z);
			return cb_a_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Java calls this entry point with raw references. The code wraps the receiver and the
		/// Context without taking ownership, dispatches to the managed and possibly overridden
		/// FormatUpdateMessage, and returns the result to Java as a new string reference.
		/// </summary>
		static IntPtr n_A_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Umeng.Update.UpdateResponse __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Update.UpdateResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormatUpdateMessage (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UpdateResponse']/method[@name='a' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("a", "(Landroid/content/Context;Z)Ljava/lang/String;", "GetA_Landroid_content_Context_ZHandler")]
		public virtual unsafe string FormatUpdateMessage (global::Android.Content.Context p0, bool p1)
		{
			// The method ID is resolved once and reused for the virtual call path.
			if (id_a_Landroid_content_Context_Z == IntPtr.Zero)
				id_a_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "a", "(Landroid/content/Context;Z)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			string __ret;
			// An instance of the exact type uses an ordinary virtual call. A subclass instead gets
			// a nonvirtual call to this class's Java implementation, so a managed override that
			// calls base does not loop back into itself through Java dispatch.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_a_Landroid_content_Context_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Landroid/content/Context;Z)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		static IntPtr id_a_Landroid_content_Context_Z;
	}
}
