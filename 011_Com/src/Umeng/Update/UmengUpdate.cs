/*
 * Exposes the static Java class com/umeng/update/UmengUpdateAgent to C# through JNI, so managed
 * code can configure and trigger its update checks, downloads, dialogs and installs. Each static
 * method takes the same path: look up and cache the Java method ID on first use, pack the
 * arguments into a stack-allocated JValue array (C# strings become temporary Java strings), and
 * make a static JNI call on the cached class reference. The events near the end sit on top of the
 * static listener setters. Adding the first handler creates a managed listener object and
 * registers it with Java. Once the test passed to EventHelper reports that object empty, removal
 * unregisters it by passing null.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Interop;
using Java.IO;

namespace Com.Umeng.Update {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']"
	[global::Android.Runtime.Register ("com/umeng/update/UmengUpdateAgent", DoNotGenerateAcw=true)]
	public class UmengUpdateAgent : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java class. It is filled on first access through class_ref
		/// and reused afterwards; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class's class_ref, so every method ID lookup and static call in this type
		/// resolves against the Umeng class rather than a base Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass does the lookup only while java_class_handle is still zero and stores
				// the result through the ref argument, so later reads return the cached value.
				return JNIEnv.FindClass ("com/umeng/update/UmengUpdateAgent", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for. The runtime uses them to tell a plain
		/// UmengUpdateAgent apart from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UmengUpdateAgent); }
		}

		/// <summary>
		/// Wraps an existing Java object reference. The transfer argument decides whether the new
		/// wrapper takes ownership of that reference or only borrows it.
		/// </summary>
		protected UmengUpdateAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// JNI method ID of the no-argument Java constructor, looked up by the public constructor
		/// below and kept for later instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/constructor[@name='UmengUpdateAgent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UmengUpdateAgent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a handle is present here only if a Java peer is
			// already attached; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type, not of UmengUpdateAgent. Creation therefore goes by managed type with the
			// "()V" signature instead of the cached constructor ID.
			if (GetType () != typeof (UmengUpdateAgent)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is looked up only when a plain UmengUpdateAgent is built; the
			// subclass branch above returns before reaching this lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation takes two steps. StartCreateInstance allocates the Java object, and its
			// local reference is handed to this wrapper with TransferLocalRef.
			// FinishCreateInstance then runs the Java constructor on that handle.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Separate cached IDs for the Java getter and setter behind UpdateFromPushMessage; each is
		/// resolved the first time its accessor is used.
		/// </summary>
		static IntPtr id_getUpdateFromPushMessage;
		static IntPtr id_setUpdateFromPushMessage_Z;
		/// <summary>
		/// Static property mapped onto the Java getUpdateFromPushMessage/setUpdateFromPushMessage
		/// pair. Reading it queries Java every time, and nothing is stored on the managed side.
		/// </summary>
		public static unsafe bool UpdateFromPushMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='getUpdateFromPushMessage' and count(parameter)=0]"
			[Register ("getUpdateFromPushMessage", "()Z", "GetGetUpdateFromPushMessageHandler")]
			get {
				// Lazy lookup pattern repeated by every member below. A zero ID means
				// GetStaticMethodID has not yet run for this signature; once found, the ID is
				// reused on every later call.
				if (id_getUpdateFromPushMessage == IntPtr.Zero)
					id_getUpdateFromPushMessage = JNIEnv.GetStaticMethodID (class_ref, "getUpdateFromPushMessage", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_getUpdateFromPushMessage);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setUpdateFromPushMessage' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUpdateFromPushMessage", "(Z)V", "GetSetUpdateFromPushMessage_ZHandler")]
			set {
				if (id_setUpdateFromPushMessage_Z == IntPtr.Zero)
					id_setUpdateFromPushMessage_Z = JNIEnv.GetStaticMethodID (class_ref, "setUpdateFromPushMessage", "(Z)V");
				// Arguments reach JNI as a JValue array allocated on the stack. It only has to
				// live for the call, so it needs no heap allocation or pinning. The C# bool is
				// passed as a Java boolean (Z).
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setUpdateFromPushMessage_Z, __args);
			}
		}

		/// <summary>
		/// Cached ID for the static downloadedFile method, which takes a Context and an
		/// UpdateResponse and returns a java.io.File.
		/// </summary>
		static IntPtr id_downloadedFile_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='downloadedFile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.update.UpdateResponse']]"
		[Register ("downloadedFile", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File DownloadedFile (global::Android.Content.Context p0, global::Com.Umeng.Update.UpdateResponse p1)
		{
			if (id_downloadedFile_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ == IntPtr.Zero)
				id_downloadedFile_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ = JNIEnv.GetStaticMethodID (class_ref, "downloadedFile", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)Ljava/io/File;");
			// Arguments go in the order the Java signature lists them, Context first and
			// UpdateResponse second; swapping them would pass objects of the wrong Java type.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallStaticObjectMethod returns a local reference. GetObject wraps it as a
			// Java.IO.File, and with TransferLocalRef the wrapper takes over that reference
			// instead of leaving it for the caller to delete.
			return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallStaticObjectMethod  (class_ref, id_downloadedFile_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ForceUpdate and the methods after it differ only in method name, signature string and
		/// argument packing. Each signature string must match the Java declaration exactly, or the
		/// first-call lookup fails.
		/// </summary>
		static IntPtr id_forceUpdate_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='forceUpdate' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("forceUpdate", "(Landroid/content/Context;)V", "")]
		public static unsafe void ForceUpdate (global::Android.Content.Context p0)
		{
			if (id_forceUpdate_Landroid_content_Context_ == IntPtr.Zero)
				id_forceUpdate_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "forceUpdate", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_forceUpdate_Landroid_content_Context_, __args);
		}

		static IntPtr id_ignoreUpdate_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='ignoreUpdate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.update.UpdateResponse']]"
		[Register ("ignoreUpdate", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)V", "")]
		public static unsafe void IgnoreUpdate (global::Android.Content.Context p0, global::Com.Umeng.Update.UpdateResponse p1)
		{
			if (id_ignoreUpdate_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ == IntPtr.Zero)
				id_ignoreUpdate_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ = JNIEnv.GetStaticMethodID (class_ref, "ignoreUpdate", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_ignoreUpdate_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_, __args);
		}

		static IntPtr id_isIgnore_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='isIgnore' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.update.UpdateResponse']]"
		[Register ("isIgnore", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)Z", "")]
		public static unsafe bool IsIgnore (global::Android.Content.Context p0, global::Com.Umeng.Update.UpdateResponse p1)
		{
			if (id_isIgnore_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ == IntPtr.Zero)
				id_isIgnore_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ = JNIEnv.GetStaticMethodID (class_ref, "isIgnore", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java boolean result is returned directly; no ignore state is cached in managed
			// code.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isIgnore_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_, __args);
		}

		static IntPtr id_setAppkey_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setAppkey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAppkey", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetAppkey (string p0)
		{
			if (id_setAppkey_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppkey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setAppkey", "(Ljava/lang/String;)V");
			// The C# string is copied into a new Java string, which yields a JNI local reference
			// that this method owns until the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally deletes the local reference even when the Java call throws, so
			// repeated calls do not pile up entries in the JNI local reference table.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAppkey_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// SetChannel and SetSlotId use the same string marshaling as SetAppkey: create a Java
		/// string, pass its handle, and delete the local reference in finally.
		/// </summary>
		static IntPtr id_setChannel_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChannel", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetChannel (string p0)
		{
			if (id_setChannel_Ljava_lang_String_ == IntPtr.Zero)
				id_setChannel_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setChannel", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setChannel_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// SetDefault takes no arguments, so it uses the CallStaticVoidMethod overload without an
		/// argument array and needs no unsafe context.
		/// </summary>
		static IntPtr id_setDefault;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setDefault' and count(parameter)=0]"
		[Register ("setDefault", "()V", "")]
		public static void SetDefault ()
		{
			if (id_setDefault == IntPtr.Zero)
				id_setDefault = JNIEnv.GetStaticMethodID (class_ref, "setDefault", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDefault);
		}

		/// <summary>
		/// The boolean setters SetDeltaUpdate, SetRichNotification, SetUpdateAutoPopup,
		/// SetUpdateCheckConfig and SetUpdateOnlyWifi forward their value unchanged; any effect of
		/// the flag is decided in the Java library.
		/// </summary>
		static IntPtr id_setDeltaUpdate_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setDeltaUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDeltaUpdate", "(Z)V", "")]
		public static unsafe void SetDeltaUpdate (bool p0)
		{
			if (id_setDeltaUpdate_Z == IntPtr.Zero)
				id_setDeltaUpdate_Z = JNIEnv.GetStaticMethodID (class_ref, "setDeltaUpdate", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDeltaUpdate_Z, __args);
		}

		/// <summary>
		/// The three static listener setters pass the managed interface instance as a JValue, which
		/// gives Java the object's handle. The event remove accessors call these setters with null
		/// to send a null reference once a listener is no longer needed.
		/// </summary>
		static IntPtr id_setDialogListener_Lcom_umeng_update_UmengDialogButtonListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setDialogListener' and count(parameter)=1 and parameter[1][@type='com.umeng.update.UmengDialogButtonListener']]"
		[Register ("setDialogListener", "(Lcom/umeng/update/UmengDialogButtonListener;)V", "")]
		public static unsafe void SetDialogListener (global::Com.Umeng.Update.IUmengDialogButtonListener p0)
		{
			if (id_setDialogListener_Lcom_umeng_update_UmengDialogButtonListener_ == IntPtr.Zero)
				id_setDialogListener_Lcom_umeng_update_UmengDialogButtonListener_ = JNIEnv.GetStaticMethodID (class_ref, "setDialogListener", "(Lcom/umeng/update/UmengDialogButtonListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDialogListener_Lcom_umeng_update_UmengDialogButtonListener_, __args);
		}

		static IntPtr id_setDownloadListener_Lcom_umeng_update_UmengDownloadListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setDownloadListener' and count(parameter)=1 and parameter[1][@type='com.umeng.update.UmengDownloadListener']]"
		[Register ("setDownloadListener", "(Lcom/umeng/update/UmengDownloadListener;)V", "")]
		public static unsafe void SetDownloadListener (global::Com.Umeng.Update.IUmengDownloadListener p0)
		{
			if (id_setDownloadListener_Lcom_umeng_update_UmengDownloadListener_ == IntPtr.Zero)
				id_setDownloadListener_Lcom_umeng_update_UmengDownloadListener_ = JNIEnv.GetStaticMethodID (class_ref, "setDownloadListener", "(Lcom/umeng/update/UmengDownloadListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setDownloadListener_Lcom_umeng_update_UmengDownloadListener_, __args);
		}

		static IntPtr id_setRichNotification_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setRichNotification' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRichNotification", "(Z)V", "")]
		public static unsafe void SetRichNotification (bool p0)
		{
			if (id_setRichNotification_Z == IntPtr.Zero)
				id_setRichNotification_Z = JNIEnv.GetStaticMethodID (class_ref, "setRichNotification", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setRichNotification_Z, __args);
		}

		static IntPtr id_setSlotId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setSlotId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSlotId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetSlotId (string p0)
		{
			if (id_setSlotId_Ljava_lang_String_ == IntPtr.Zero)
				id_setSlotId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setSlotId", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setSlotId_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setUpdateAutoPopup_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setUpdateAutoPopup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUpdateAutoPopup", "(Z)V", "")]
		public static unsafe void SetUpdateAutoPopup (bool p0)
		{
			if (id_setUpdateAutoPopup_Z == IntPtr.Zero)
				id_setUpdateAutoPopup_Z = JNIEnv.GetStaticMethodID (class_ref, "setUpdateAutoPopup", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setUpdateAutoPopup_Z, __args);
		}

		static IntPtr id_setUpdateCheckConfig_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setUpdateCheckConfig' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUpdateCheckConfig", "(Z)V", "")]
		public static unsafe void SetUpdateCheckConfig (bool p0)
		{
			if (id_setUpdateCheckConfig_Z == IntPtr.Zero)
				id_setUpdateCheckConfig_Z = JNIEnv.GetStaticMethodID (class_ref, "setUpdateCheckConfig", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setUpdateCheckConfig_Z, __args);
		}

		static IntPtr id_setUpdateListener_Lcom_umeng_update_UmengUpdateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setUpdateListener' and count(parameter)=1 and parameter[1][@type='com.umeng.update.UmengUpdateListener']]"
		[Register ("setUpdateListener", "(Lcom/umeng/update/UmengUpdateListener;)V", "")]
		public static unsafe void SetUpdateListener (global::Com.Umeng.Update.IUmengUpdateListener p0)
		{
			if (id_setUpdateListener_Lcom_umeng_update_UmengUpdateListener_ == IntPtr.Zero)
				id_setUpdateListener_Lcom_umeng_update_UmengUpdateListener_ = JNIEnv.GetStaticMethodID (class_ref, "setUpdateListener", "(Lcom/umeng/update/UmengUpdateListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setUpdateListener_Lcom_umeng_update_UmengUpdateListener_, __args);
		}

		static IntPtr id_setUpdateOnlyWifi_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setUpdateOnlyWifi' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUpdateOnlyWifi", "(Z)V", "")]
		public static unsafe void SetUpdateOnlyWifi (bool p0)
		{
			if (id_setUpdateOnlyWifi_Z == IntPtr.Zero)
				id_setUpdateOnlyWifi_Z = JNIEnv.GetStaticMethodID (class_ref, "setUpdateOnlyWifi", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setUpdateOnlyWifi_Z, __args);
		}

		/// <summary>
		/// The int style value is passed through as a Java int (I) with no range check on this
		/// side.
		/// </summary>
		static IntPtr id_setUpdateUIStyle_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='setUpdateUIStyle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setUpdateUIStyle", "(I)V", "")]
		public static unsafe void SetUpdateUIStyle (int p0)
		{
			if (id_setUpdateUIStyle_I == IntPtr.Zero)
				id_setUpdateUIStyle_I = JNIEnv.GetStaticMethodID (class_ref, "setUpdateUIStyle", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setUpdateUIStyle_I, __args);
		}

		/// <summary>
		/// ShowUpdateDialog, ShowUpdateNotification and StartDownload all take the same Context and
		/// UpdateResponse pair in that order and return nothing to managed code.
		/// </summary>
		static IntPtr id_showUpdateDialog_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='showUpdateDialog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.update.UpdateResponse']]"
		[Register ("showUpdateDialog", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)V", "")]
		public static unsafe void ShowUpdateDialog (global::Android.Content.Context p0, global::Com.Umeng.Update.UpdateResponse p1)
		{
			if (id_showUpdateDialog_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ == IntPtr.Zero)
				id_showUpdateDialog_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ = JNIEnv.GetStaticMethodID (class_ref, "showUpdateDialog", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_showUpdateDialog_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_, __args);
		}

		static IntPtr id_showUpdateNotification_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='showUpdateNotification' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.update.UpdateResponse']]"
		[Register ("showUpdateNotification", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)V", "")]
		public static unsafe void ShowUpdateNotification (global::Android.Content.Context p0, global::Com.Umeng.Update.UpdateResponse p1)
		{
			if (id_showUpdateNotification_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ == IntPtr.Zero)
				id_showUpdateNotification_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ = JNIEnv.GetStaticMethodID (class_ref, "showUpdateNotification", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_showUpdateNotification_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_, __args);
		}

		static IntPtr id_silentUpdate_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='silentUpdate' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("silentUpdate", "(Landroid/content/Context;)V", "")]
		public static unsafe void SilentUpdate (global::Android.Content.Context p0)
		{
			if (id_silentUpdate_Landroid_content_Context_ == IntPtr.Zero)
				id_silentUpdate_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "silentUpdate", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_silentUpdate_Landroid_content_Context_, __args);
		}

		static IntPtr id_startDownload_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='startDownload' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.update.UpdateResponse']]"
		[Register ("startDownload", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)V", "")]
		public static unsafe void StartDownload (global::Android.Content.Context p0, global::Com.Umeng.Update.UpdateResponse p1)
		{
			if (id_startDownload_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ == IntPtr.Zero)
				id_startDownload_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_ = JNIEnv.GetStaticMethodID (class_ref, "startDownload", "(Landroid/content/Context;Lcom/umeng/update/UpdateResponse;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_startDownload_Landroid_content_Context_Lcom_umeng_update_UpdateResponse_, __args);
		}

		/// <summary>
		/// StartInstall takes a java.io.File, so a File obtained from DownloadedFile can be passed
		/// straight back without conversion.
		/// </summary>
		static IntPtr id_startInstall_Landroid_content_Context_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='startInstall' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.io.File']]"
		[Register ("startInstall", "(Landroid/content/Context;Ljava/io/File;)V", "")]
		public static unsafe void StartInstall (global::Android.Content.Context p0, global::Java.IO.File p1)
		{
			if (id_startInstall_Landroid_content_Context_Ljava_io_File_ == IntPtr.Zero)
				id_startInstall_Landroid_content_Context_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "startInstall", "(Landroid/content/Context;Ljava/io/File;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_startInstall_Landroid_content_Context_Ljava_io_File_, __args);
		}

		/// <summary>
		/// The two Update overloads are told apart on the Java side only by their signature
		/// strings, so each keeps its own cached method ID field.
		/// </summary>
		static IntPtr id_update_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='update' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("update", "(Landroid/content/Context;)V", "")]
		public static unsafe void Update (global::Android.Content.Context p0)
		{
			if (id_update_Landroid_content_Context_ == IntPtr.Zero)
				id_update_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "update", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_update_Landroid_content_Context_, __args);
		}

		static IntPtr id_update_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.update']/class[@name='UmengUpdateAgent']/method[@name='update' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("update", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Update (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_update_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_update_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "update", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			// Both Java strings are created before the try block. The finally deletes both local
			// references after the call, whether it returned or threw.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_update_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Holds the Dialog event's listener object only weakly. The wrapper can tell whether a
		/// live implementor exists without keeping it alive itself.
		/// </summary>
		WeakReference weak_implementor_SetDialogListener;
		/// <summary>
		/// Instance event layered on the static SetDialogListener. The setter is static, so the
		/// registration Java sees is class-wide rather than tied to this instance.
		/// </summary>
		public event EventHandler<UmengDialogButtonEventArgs> Dialog {
			add {
				// AddEventHandler reuses the implementor still referenced by the weak field. If
				// there is none, it creates one with __CreateIUmengDialogButtonListenerImplementor
				// and registers it through SetDialogListener. The last lambda then attaches the C#
				// handler to it.
				EventHelper.AddEventHandler<IUmengDialogButtonListener, IUmengDialogButtonListenerImplementor>(
						ref weak_implementor_SetDialogListener,
						__CreateIUmengDialogButtonListenerImplementor,
						SetDialogListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removal detaches the handler first, then applies __IsEmpty to the implementor.
				// Only when that test passes is SetDialogListener(null) called and the weak field
				// cleared.
				EventHelper.RemoveEventHandler<IUmengDialogButtonListener, IUmengDialogButtonListenerImplementor>(
						ref weak_implementor_SetDialogListener,
						IUmengDialogButtonListenerImplementor.__IsEmpty,
						__v => SetDialogListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper; the new implementor is given this instance.
		/// </summary>
		IUmengDialogButtonListenerImplementor __CreateIUmengDialogButtonListenerImplementor ()
		{
			return new IUmengDialogButtonListenerImplementor (this);
		}

		/// <summary>
		/// One weak field is shared by DownloadEnd, DownloadStart and DownloadUpdate, so all three
		/// events feed a single download listener object and a single SetDownloadListener
		/// registration.
		/// </summary>
		WeakReference weak_implementor_SetDownloadListener;
		/// <summary>
		/// Each download event edits its own handler list on the shared implementor. The Java
		/// listener is unregistered only when that shared object passes the __IsEmpty test, not
		/// simply when this one event has no handlers left.
		/// </summary>
		public event EventHandler<DownloadEndEventArgs> DownloadEnd {
			add {
				EventHelper.AddEventHandler<IUmengDownloadListener, IUmengDownloadListenerImplementor>(
						ref weak_implementor_SetDownloadListener,
						__CreateIUmengDownloadListenerImplementor,
						SetDownloadListener,
						__h => __h.OnDownloadEndHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IUmengDownloadListener, IUmengDownloadListenerImplementor>(
						ref weak_implementor_SetDownloadListener,
						IUmengDownloadListenerImplementor.__IsEmpty,
						__v => SetDownloadListener (null),
						__h => __h.OnDownloadEndHandler -= value);
			}
		}

		/// <summary>
		/// DownloadStart uses plain EventHandler, so the handler list it edits on the implementor
		/// carries no custom event arguments.
		/// </summary>
		public event EventHandler DownloadStart {
			add {
				EventHelper.AddEventHandler<IUmengDownloadListener, IUmengDownloadListenerImplementor>(
						ref weak_implementor_SetDownloadListener,
						__CreateIUmengDownloadListenerImplementor,
						SetDownloadListener,
						__h => __h.OnDownloadStartHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IUmengDownloadListener, IUmengDownloadListenerImplementor>(
						ref weak_implementor_SetDownloadListener,
						IUmengDownloadListenerImplementor.__IsEmpty,
						__v => SetDownloadListener (null),
						__h => __h.OnDownloadStartHandler -= value);
			}
		}

		/// <summary>
		/// DownloadUpdate follows the same add and remove path as DownloadEnd, differing only in
		/// the handler list it edits.
		/// </summary>
		public event EventHandler<DownloadUpdateEventArgs> DownloadUpdate {
			add {
				EventHelper.AddEventHandler<IUmengDownloadListener, IUmengDownloadListenerImplementor>(
						ref weak_implementor_SetDownloadListener,
						__CreateIUmengDownloadListenerImplementor,
						SetDownloadListener,
						__h => __h.OnDownloadUpdateHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IUmengDownloadListener, IUmengDownloadListenerImplementor>(
						ref weak_implementor_SetDownloadListener,
						IUmengDownloadListenerImplementor.__IsEmpty,
						__v => SetDownloadListener (null),
						__h => __h.OnDownloadUpdateHandler -= value);
			}
		}

		/// <summary>
		/// Called by EventHelper only when no live download implementor is held in the shared weak
		/// field.
		/// </summary>
		IUmengDownloadListenerImplementor __CreateIUmengDownloadListenerImplementor ()
		{
			return new IUmengDownloadListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the implementor behind UpdateEvent. It follows the same cycle as the other
		/// events: created on the first add, unregistered once empty.
		/// </summary>
		WeakReference weak_implementor_SetUpdateListener;
		/// <summary>
		/// Named UpdateEvent, distinct from the static Update methods. A handler added here is
		/// attached to the implementor registered through the static SetUpdateListener.
		/// </summary>
		public event EventHandler<UmengUpdateEventArgs> UpdateEvent {
			add {
				EventHelper.AddEventHandler<IUmengUpdateListener, IUmengUpdateListenerImplementor>(
						ref weak_implementor_SetUpdateListener,
						__CreateIUmengUpdateListenerImplementor,
						SetUpdateListener,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IUmengUpdateListener, IUmengUpdateListenerImplementor>(
						ref weak_implementor_SetUpdateListener,
						IUmengUpdateListenerImplementor.__IsEmpty,
						__v => SetUpdateListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the update listener implementor; EventHelper calls it only when the weak
		/// field holds no live implementor.
		/// </summary>
		IUmengUpdateListenerImplementor __CreateIUmengUpdateListenerImplementor ()
		{
			return new IUmengUpdateListenerImplementor (this);
		}

	}
}
