/*
 * Gives managed code access to a Java enum class over JNI, exposing only two of its constants,
 * First and Second, alongside static Parse, ValueOf and Values forwarders. Each member reaches
 * Java through class_ref and a field or method ID looked up on first use, then kept in a static
 * IntPtr. Returned Java objects are wrapped by GetObject, which owns the local reference. Each
 * string argument lives as a Java string only for the duration of one call.
 */
using System;
using Android.Runtime;

namespace Com.Galtetor.Mobile.Csdk.Umupdate.Models {
	/// <summary>
	/// Bound to Java class d; DoNotGenerateAcw means no Java wrapper is generated because the Java
	/// type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/galtetor/mobile/csdk/umupdate/models/d", DoNotGenerateAcw=true)]
	public class ModuleInfo : global::Java.Lang.Enum {

		/// <summary>
		/// Lazily set field ID for static field b; zero means the lookup has not happened yet.
		/// </summary>
		static IntPtr first_jfieldId;

		[global::Android.Runtime.Register ("b")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo First {
			get {
				if (first_jfieldId == IntPtr.Zero)
					first_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b", "Lcom/galtetor/mobile/csdk/umupdate/models/d;");
				// The field value is read from Java on each access; only its ID is cached.
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo> (JNIEnv.GetStaticObjectField (class_ref, first_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr second_jfieldId;

		[global::Android.Runtime.Register ("c")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo Second {
			get {
				// Second reads static field c with the same lazy ID lookup.
				if (second_jfieldId == IntPtr.Zero)
					second_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "c", "Lcom/galtetor/mobile/csdk/umupdate/models/d;");
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo> (JNIEnv.GetStaticObjectField (class_ref, second_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle by ref on first use, so the class is resolved
				// once and shared by all members.
				return JNIEnv.FindClass ("com/galtetor/mobile/csdk/umupdate/models/d", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}  

		protected override global::System.Type ThresholdType {
			get { return typeof (ModuleInfo); }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java object; transfer decides whether the
		/// wrapper takes over the handle.
		/// </summary>
		protected ModuleInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_parse_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='d']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("a", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/d;", "")]
		public static unsafe global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo Parse (string p0)
		{
			if (id_parse_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/d;");
			// This Java string is a local reference that the finally block deletes, even if the
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Invokes static Java method a with the string and wraps what it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='d']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/d;", "")]
		public static unsafe global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo ValueOf (string p0)
		{
			// Java's valueOf looks a constant up by name and throws for a name that matches none.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/d;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='d']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galtetor/mobile/csdk/umupdate/models/d;", "")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galtetor/mobile/csdk/umupdate/models/d;");
			// Java's values() builds a new array of all constants, which GetArray converts to a
			// managed ModuleInfo array.
			return (global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo));
		}

	}
}
