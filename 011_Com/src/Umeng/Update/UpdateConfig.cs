/*
 * Exposes a Java update library's static configuration class to managed code through JNI. Each
 * property and method looks up its Java static method ID on first use, caches it in a static
 * field, and then calls through class_ref, converting booleans, ints, strings and Context handles
 * to and from JNI values. String arguments become Java local references that are released after
 * the call, and string results take over the returned local reference. The managed side keeps no
 * setting values, only cached class and method handles, so every read and write crosses into Java.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Umeng.Update
{
	/// <summary>
	/// DoNotGenerateAcw tells the build not to generate a Java wrapper for this type, so the
	/// registered Java class must already be present in the app.
	/// </summary>
	[Register ("com/umeng/update/UpdateConfig", DoNotGenerateAcw = true)]
	public class UpdateConfig : Java.Lang.Object
	{
		/// <summary>
		/// Each constant is registered under the Java field name given in its attribute, and
		/// managed callers read it directly without any JNI call.
		/// </summary>
		[Register ("a")]
		public const string UpdateTag = "update";

		[Register ("b")]
		public const string SdkVersion = "2.6.0.1.20150312";

		[Register ("c")]
		public const string ProtocolVersion = "1.4";

		[Register ("d")]
		public const string DownloadingServiceClass = "com.umeng.update.net.DownloadingService";

		[Register ("e")]
		public const string UpdateDialogActivityClass = "com.umeng.update.UpdateDialogActivity";

		[Register ("f")]
		public const string WriteExternalStoragePermission = "android.permission.WRITE_EXTERNAL_STORAGE";

		[Register ("g")]
		public const string AccessNetworkStatePermission = "android.permission.ACCESS_NETWORK_STATE";

		[Register ("h")]
		public const string InternetPermission = "android.permission.INTERNET";

		[Register ("i")]
		public const string UpdateCheckTag = "UMUpdateCheck";

		/// <summary>
		/// Zero until class_ref is first read; FindClass stores the looked-up class handle here so
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/umeng/update/UpdateConfig", ref java_class_handle); }
		}

		/// <summary>
		/// Tell the base Java.Lang.Object which Java class and managed type this binding stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (UpdateConfig); }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer says whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected UpdateConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public UpdateConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this peer, so
			// no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the object is created from the subclass's own Java type so
			// that it matches the runtime type; id_ctor is skipped because it belongs to the bound
			// class.
			if (GetType () != typeof (UpdateConfig)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// The no-argument constructor ID is looked up once and reused by later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation happens in two steps: StartCreateInstance allocates the Java object and
			// SetHandle binds it to this peer, taking over the local reference;
			// FinishCreateInstance then runs the Java constructor on that bound object.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Getter and setter keep separate cached IDs, and a zero value means that accessor has not
		/// yet looked up its method.
		/// </summary>
		static IntPtr id_isDeltaUpdate;
		static IntPtr id_setDeltaUpdate_Z;
		public static bool DeltaUpdate {
			[Register ("isDeltaUpdate", "()Z", "GetIsDeltaUpdateHandler")]
			get {
				if (id_isDeltaUpdate == IntPtr.Zero)
					id_isDeltaUpdate = JNIEnv.GetStaticMethodID (class_ref, "isDeltaUpdate", "()Z");
				// Each read calls the Java static method again; no value is kept on the managed
				// side.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isDeltaUpdate);
			}
			[Register ("setDeltaUpdate", "(Z)V", "GetSetDeltaUpdate_ZHandler")]
			set {
				if (id_setDeltaUpdate_Z == IntPtr.Zero)
					id_setDeltaUpdate_Z = JNIEnv.GetStaticMethodID (class_ref, "setDeltaUpdate", "(Z)V");
				// The bool is wrapped as a JNI boolean to match the (Z)V signature; a mismatched
				// JValue type would not fit the looked-up method.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setDeltaUpdate_Z, new JValue (value));
			}
		}

		static IntPtr id_isRichNotification;
		static IntPtr id_setRichNotification_Z;
		/// <summary>
		/// Uses the same lazy lookup and direct static call as DeltaUpdate, with its own pair of
		/// cached IDs.
		/// </summary>
		public static bool RichNotification {
			[Register ("isRichNotification", "()Z", "GetIsRichNotificationHandler")]
			get {
				if (id_isRichNotification == IntPtr.Zero)
					id_isRichNotification = JNIEnv.GetStaticMethodID (class_ref, "isRichNotification", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isRichNotification);
			}
			[Register ("setRichNotification", "(Z)V", "GetSetRichNotification_ZHandler")]
			set {
				if (id_setRichNotification_Z == IntPtr.Zero)
					id_setRichNotification_Z = JNIEnv.GetStaticMethodID (class_ref, "setRichNotification", "(Z)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_setRichNotification_Z, new JValue (value));
			}
		}

		static IntPtr id_isSilentDownload;
		static IntPtr id_setSilentDownload_Z;
		public static bool SilentDownload {
			[Register ("isSilentDownload", "()Z", "GetIsSilentDownloadHandler")]
			get {
				if (id_isSilentDownload == IntPtr.Zero)
					id_isSilentDownload = JNIEnv.GetStaticMethodID (class_ref, "isSilentDownload", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isSilentDownload);
			}
			[Register ("setSilentDownload", "(Z)V", "GetSetSilentDownload_ZHandler")]
			set {
				if (id_setSilentDownload_Z == IntPtr.Zero)
					id_setSilentDownload_Z = JNIEnv.GetStaticMethodID (class_ref, "setSilentDownload", "(Z)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_setSilentDownload_Z, new JValue (value));
			}
		}

		static IntPtr id_getSlotId;
		static IntPtr id_setSlotId_Ljava_lang_String_;
		public static string SlotId {
			[Register ("getSlotId", "()Ljava/lang/String;", "GetGetSlotIdHandler")]
			get {
				if (id_getSlotId == IntPtr.Zero)
					id_getSlotId = JNIEnv.GetStaticMethodID (class_ref, "getSlotId", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a managed string, and
				// TransferLocalRef frees the local reference once it is read.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getSlotId), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSlotId", "(Ljava/lang/String;)V", "GetSetSlotId_Ljava_lang_String_Handler")]
			set {
				if (id_setSlotId_Ljava_lang_String_ == IntPtr.Zero)
					id_setSlotId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setSlotId", "(Ljava/lang/String;)V");
				// NewString makes a local reference for the duration of the call; the finally
				// block deletes it even when the Java call throws, so repeated sets do not pile up
				// local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.CallStaticVoidMethod (class_ref, id_setSlotId_Ljava_lang_String_, new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_getStyle;
		static IntPtr id_setStyle_I;
		/// <summary>
		/// The int is passed through unchanged in both directions; the shown code places no range
		/// on it.
		/// </summary>
		public static int Style {
			[Register ("getStyle", "()I", "GetGetStyleHandler")]
			get {
				if (id_getStyle == IntPtr.Zero)
					id_getStyle = JNIEnv.GetStaticMethodID (class_ref, "getStyle", "()I");
				return JNIEnv.CallStaticIntMethod (class_ref, id_getStyle);
			}
			[Register ("setStyle", "(I)V", "GetSetStyle_IHandler")]
			set {
				if (id_setStyle_I == IntPtr.Zero)
					id_setStyle_I = JNIEnv.GetStaticMethodID (class_ref, "setStyle", "(I)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_setStyle_I, new JValue (value));
			}
		}

		static IntPtr id_isUpdateAutoPopup;
		static IntPtr id_setUpdateAutoPopup_Z;
		public static bool UpdateAutoPopup {
			[Register ("isUpdateAutoPopup", "()Z", "GetIsUpdateAutoPopupHandler")]
			get {
				if (id_isUpdateAutoPopup == IntPtr.Zero)
					id_isUpdateAutoPopup = JNIEnv.GetStaticMethodID (class_ref, "isUpdateAutoPopup", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isUpdateAutoPopup);
			}
			[Register ("setUpdateAutoPopup", "(Z)V", "GetSetUpdateAutoPopup_ZHandler")]
			set {
				if (id_setUpdateAutoPopup_Z == IntPtr.Zero)
					id_setUpdateAutoPopup_Z = JNIEnv.GetStaticMethodID (class_ref, "setUpdateAutoPopup", "(Z)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_setUpdateAutoPopup_Z, new JValue (value));
			}
		}

		static IntPtr id_isUpdateCheck;
		static IntPtr id_setUpdateCheck_Z;
		public static bool UpdateCheck {
			[Register ("isUpdateCheck", "()Z", "GetIsUpdateCheckHandler")]
			get {
				if (id_isUpdateCheck == IntPtr.Zero)
					id_isUpdateCheck = JNIEnv.GetStaticMethodID (class_ref, "isUpdateCheck", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isUpdateCheck);
			}
			[Register ("setUpdateCheck", "(Z)V", "GetSetUpdateCheck_ZHandler")]
			set {
				if (id_setUpdateCheck_Z == IntPtr.Zero)
					id_setUpdateCheck_Z = JNIEnv.GetStaticMethodID (class_ref, "setUpdateCheck", "(Z)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_setUpdateCheck_Z, new JValue (value));
			}
		}

		static IntPtr id_isUpdateForce;
		static IntPtr id_setUpdateForce_Z;
		public static bool UpdateForce {
			[Register ("isUpdateForce", "()Z", "GetIsUpdateForceHandler")]
			get {
				if (id_isUpdateForce == IntPtr.Zero)
					id_isUpdateForce = JNIEnv.GetStaticMethodID (class_ref, "isUpdateForce", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isUpdateForce);
			}
			[Register ("setUpdateForce", "(Z)V", "GetSetUpdateForce_ZHandler")]
			set {
				if (id_setUpdateForce_Z == IntPtr.Zero)
					id_setUpdateForce_Z = JNIEnv.GetStaticMethodID (class_ref, "setUpdateForce", "(Z)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_setUpdateForce_Z, new JValue (value));
			}
		}

		static IntPtr id_isUpdateOnlyWifi;
		static IntPtr id_setUpdateOnlyWifi_Z;
		public static bool UpdateOnlyWifi {
			[Register ("isUpdateOnlyWifi", "()Z", "GetIsUpdateOnlyWifiHandler")]
			get {
				if (id_isUpdateOnlyWifi == IntPtr.Zero)
					id_isUpdateOnlyWifi = JNIEnv.GetStaticMethodID (class_ref, "isUpdateOnlyWifi", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isUpdateOnlyWifi);
			}
			[Register ("setUpdateOnlyWifi", "(Z)V", "GetSetUpdateOnlyWifi_ZHandler")]
			set {
				if (id_setUpdateOnlyWifi_Z == IntPtr.Zero)
					id_setUpdateOnlyWifi_Z = JNIEnv.GetStaticMethodID (class_ref, "setUpdateOnlyWifi", "(Z)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_setUpdateOnlyWifi_Z, new JValue (value));
			}
		}

		/// <summary>
		/// Each static method has its own cached ID, which is looked up on its first call and kept
		/// for the life of the process.
		/// </summary>
		static IntPtr id_getAppkey_Landroid_content_Context_;
		[Register ("getAppkey", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetAppkey (Context context)
		{
			if (id_getAppkey_Landroid_content_Context_ == IntPtr.Zero)
				id_getAppkey_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getAppkey", "(Landroid/content/Context;)Ljava/lang/String;");
			// The Context is passed as its Java handle, and the string result takes over the
			// returned local reference just as the SlotId getter does.
			IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getAppkey_Landroid_content_Context_, new JValue (context));
			return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getChannel_Landroid_content_Context_;
		[Register ("getChannel", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetChannel (Context context)
		{
			if (id_getChannel_Landroid_content_Context_ == IntPtr.Zero)
				id_getChannel_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getChannel", "(Landroid/content/Context;)Ljava/lang/String;");
			IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getChannel_Landroid_content_Context_, new JValue (context));
			return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getIgnoreMd5_Landroid_content_Context_;
		[Register ("getIgnoreMd5", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetIgnoreMd5 (Context context)
		{
			if (id_getIgnoreMd5_Landroid_content_Context_ == IntPtr.Zero)
				id_getIgnoreMd5_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getIgnoreMd5", "(Landroid/content/Context;)Ljava/lang/String;");
			IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_getIgnoreMd5_Landroid_content_Context_, new JValue (context));
			return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_saveIgnoreMd5_Landroid_content_Context_Ljava_lang_String_;
		[Register ("saveIgnoreMd5", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static void SaveIgnoreMd5 (Context context, string md5)
		{
			if (id_saveIgnoreMd5_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_saveIgnoreMd5_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveIgnoreMd5", "(Landroid/content/Context;Ljava/lang/String;)V");
			// The md5 string becomes a local reference that the finally block releases whether or
			// not the call succeeds.
			IntPtr native_md5 = JNIEnv.NewString (md5);
			try {
				// The array entries must follow the signature order, Context first and then
				// String, because the call passes arguments by position.
				JValue[] args = new JValue [2];
				args [0] = new JValue (context);
				args [1] = new JValue (native_md5);
				JNIEnv.CallStaticVoidMethod (class_ref, id_saveIgnoreMd5_Landroid_content_Context_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_md5);
			}
		}

		static IntPtr id_setAppkey_Ljava_lang_String_;
		[Register ("setAppkey", "(Ljava/lang/String;)V", "")]
		public static void SetAppkey (string appkey)
		{
			if (id_setAppkey_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppkey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAppkey", "(Ljava/lang/String;)V");
			// Same pattern as the SlotId setter: create the Java string, call, then always delete
			// the local reference.
			IntPtr native_appkey = JNIEnv.NewString (appkey);
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_setAppkey_Ljava_lang_String_, new JValue (native_appkey));
			} finally {
				JNIEnv.DeleteLocalRef (native_appkey);
			}
		}

		static IntPtr id_setChannel_Ljava_lang_String_;
		[Register ("setChannel", "(Ljava/lang/String;)V", "")]
		public static void SetChannel (string channel)
		{
			if (id_setChannel_Ljava_lang_String_ == IntPtr.Zero)
				id_setChannel_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setChannel", "(Ljava/lang/String;)V");
			IntPtr native_channel = JNIEnv.NewString (channel);
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_setChannel_Ljava_lang_String_, new JValue (native_channel));
			} finally {
				JNIEnv.DeleteLocalRef (native_channel);
			}
		}

		/// <summary>
		/// Write-only: this binding has no matching getter for the debug flag.
		/// </summary>
		static IntPtr id_setDebug_Z;
		[Register ("setDebug", "(Z)V", "")]
		public static void SetDebug (bool debug)
		{
			if (id_setDebug_Z == IntPtr.Zero)
				id_setDebug_Z = JNIEnv.GetStaticMethodID (class_ref, "setDebug", "(Z)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setDebug_Z, new JValue (debug));
		}
	}
}
