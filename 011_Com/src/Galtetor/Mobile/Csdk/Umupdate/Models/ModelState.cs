/*
 * Wraps a second Java enum class for managed callers, in the same shape as the other enum wrappers
 * here: three static constants exposed as properties and three static methods forwarded over JNI.
 * The class reference, field IDs and method IDs are each resolved lazily and kept in static IntPtr
 * fields, so only the first access pays for the lookup. Objects coming back from Java are wrapped
 * with TransferLocalRef. String arguments become temporary Java strings that are deleted once the
 * call ends.
 */
using System;
using Android.Runtime;

namespace Com.Galtetor.Mobile.Csdk.Umupdate.Models {
	/// <summary>
	/// Registered against Java class f with DoNotGenerateAcw, since the Java type already exists
	/// and this class only wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("com/galtetor/mobile/csdk/umupdate/models/f", DoNotGenerateAcw=true)]
	public class ModelState : global::Java.Lang.Enum {

		/// <summary>
		/// Cached field ID for b; zero means it has not been looked up yet, and once set it is not
		/// reassigned.
		/// </summary>
		static IntPtr first_jfieldId;

		[global::Android.Runtime.Register ("b")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState First {
			get {
				if (first_jfieldId == IntPtr.Zero)
					first_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b", "Lcom/galtetor/mobile/csdk/umupdate/models/f;");
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState> (JNIEnv.GetStaticObjectField (class_ref, first_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr second_jfieldId;

		[global::Android.Runtime.Register ("c")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState Second {
			get {
				// Same lazy lookup as First, here for field c; Third does likewise for field d.
				if (second_jfieldId == IntPtr.Zero)
					second_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "c", "Lcom/galtetor/mobile/csdk/umupdate/models/f;");
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState> (JNIEnv.GetStaticObjectField (class_ref, second_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr third_jfieldId;

		[global::Android.Runtime.Register ("d")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState Third {
			get {
				if (third_jfieldId == IntPtr.Zero)
					third_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "d", "Lcom/galtetor/mobile/csdk/umupdate/models/f;");
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState> (JNIEnv.GetStaticObjectField (class_ref, third_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class handle on first
				// use and hand it back directly afterwards.
				return JNIEnv.FindClass ("com/galtetor/mobile/csdk/umupdate/models/f", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding runtime reads ThresholdClass and ThresholdType to know which Java class and
		/// managed type this wrapper corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}  

		protected override global::System.Type ThresholdType {
			get { return typeof (ModelState); }
		}

		/// <summary>
		/// Instances come from wrapping existing Java object handles, not from constructing new
		/// constants in C#.
		/// </summary>
		protected ModelState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_parse_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='f']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("a", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/f;", "")]
		public static unsafe global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState Parse (string p0)
		{
			if (id_parse_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/f;");
			// The Java copy of p0 is a local reference. The finally block frees it so repeated
			// calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Forwards to static Java method a and wraps its result as a ModelState.
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='f']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/f;", "")]
		public static unsafe global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galtetor/mobile/csdk/umupdate/models/f;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Forwards to Java valueOf. An unknown constant name makes Java throw, and the
				// exception surfaces to the caller.
				return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='f']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galtetor/mobile/csdk/umupdate/models/f;", "")]
		public static global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galtetor/mobile/csdk/umupdate/models/f;");
			// GetArray is given ModelState as the element type, so its result can be cast to
			// ModelState[]. Each call builds a fresh array.
			return (global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModelState));
		}

	}
}
