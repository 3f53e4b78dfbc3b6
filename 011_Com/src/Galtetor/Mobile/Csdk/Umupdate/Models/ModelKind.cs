/*
 * Lets managed code use a Java enum class through JNI: three properties read its static constants,
 * and Parse, ValueOf and Values call its static methods. Every member first resolves the Java
 * class via class_ref. It then looks up a field or method ID once and keeps it in a static IntPtr
 * that stays zero until first use. No instance is built in C#; each object Java returns is wrapped
 * by Java.Lang.Object.GetObject, which takes ownership of the returned local reference.
 */
using System;
using Android.Runtime;

namespace Com.Galtetor.Mobile.Csdk.Umupdate.Models {
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists, so no Java-side callable
	/// wrapper is generated for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/galtetor/mobile/csdk/umupdate/models/e", DoNotGenerateAcw=true)]
	public class ModelKind : global::Java.Lang.Enum {

		/// <summary>
		/// Stays zero until First is first read, then holds the field ID of static field b for
		/// every later read.
		/// </summary>
		static IntPtr first_jfieldId;

		[global::Android.Runtime.Register ("b")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind First {
			get {
				if (first_jfieldId == IntPtr.Zero)
					first_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b", "Lcom/galtetor/mobile/csdk/umupdate/models/e;");
				// The field value is fetched from Java on every read; only its ID is cached.
				// TransferLocalRef hands the returned local reference to the wrapper so it is
				// released along with it.
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind> (JNIEnv.GetStaticObjectField (class_ref, first_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr second_jfieldId;

		[global::Android.Runtime.Register ("c")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind Second {
			get {
				// Second and Third follow the same lazy pattern with fields c and d and their own
				// cached IDs.
				if (second_jfieldId == IntPtr.Zero)
					second_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "c", "Lcom/galtetor/mobile/csdk/umupdate/models/e;");
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind> (JNIEnv.GetStaticObjectField (class_ref, second_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr third_jfieldId;

		[global::Android.Runtime.Register ("d")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind Third {
			get {
				if (third_jfieldId == IntPtr.Zero)
					third_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "d", "Lcom/galtetor/mobile/csdk/umupdate/models/e;");
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind> (JNIEnv.GetStaticObjectField (class_ref, third_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and reuses it afterwards, so
				// every member shares one class lookup.
				return JNIEnv.FindClass ("com/galtetor/mobile/csdk/umupdate/models/e", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}  

		protected override global::System.Type ThresholdType {
			get { return typeof (ModelKind); }
		}

		protected ModelKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_parse_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='e']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("a", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/e;", "")]
		public static unsafe global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind Parse (string p0)
		{
			if (id_parse_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/e;");
			// NewString creates a local reference owned by this method, and the finally block
			// deletes it whether the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Calls static Java method a with the string and wraps the object it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='e']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/e;", "")]
		public static unsafe global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind ValueOf (string p0)
		{
			// valueOf is the Java enum lookup by constant name. A name that matches no constant
			// makes Java throw, and that reaches the caller as an exception.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/e;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='e']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galtetor/mobile/csdk/umupdate/models/e;", "")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galtetor/mobile/csdk/umupdate/models/e;");
			// Java returns a new array of all constants, and GetArray turns it into a managed
			// ModelKind array.
			return (global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelKind));
		}

	}
}
