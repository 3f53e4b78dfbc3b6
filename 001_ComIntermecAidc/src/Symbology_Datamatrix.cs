/*
 * Binds the Java class Symbology$Datamatrix to C#. Its CodeMark string is exposed as a property
 * backed by JNI calls, plus a pair of callbacks through which Java reaches a managed override. The
 * class reference, method IDs and callback delegates all live in static fields that start null or
 * zero and are filled on first use. The later static fields are delegate and method-ID slots named
 * for further Java members.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public partial class Symbology
	{

		[global::Android.Runtime.RegisterAttribute ("com/intermec/aidc/Symbology$Datamatrix", DoNotGenerateAcw=true)]
		public partial class Datamatrix : global::Java.Lang.Object
		{
		
			/// <summary>
			/// Filled by JNIEnv.FindClass on the first class_ref read and reused afterwards.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Datamatrix", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType let the CodeMark accessors choose a virtual call
			/// for this exact type and a nonvirtual one for managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Datamatrix); }
			}

			/// <summary>
			/// Wraps an existing Java object. The transfer value states whether this wrapper takes
			/// ownership of the reference.
			/// </summary>
			protected Datamatrix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			/// <summary>
			/// Creates the callback delegate once; later calls return the cached one.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Returns a new Java string built from the managed CodeMark, including any override.
			/// The JNI caller receives it as the getter's result.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}
#pragma warning restore 0169

			static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Both handles remain owned by Java (DoNotTransfer); only the converted string
				// reaches the managed setter.
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs start as IntPtr.Zero and are resolved against class_ref on first use.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='getCodeMark' and count(parameter)=0]"
			public virtual unsafe string CodeMark {
				[global::Android.Runtime.RegisterAttribute ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// Exact-type instances use a virtual JNI call. Subclasses call nonvirtually on
					// ThresholdClass so Java does not dispatch back into the managed override.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.RegisterAttribute ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The new local reference is deleted in the finally block, even if the Java
					// call throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (((object) this).GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Static caches that pair a delegate with a JNI method ID per Java member. As C#
			/// statics, each starts as null or IntPtr.Zero.
			/// </summary>
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;

			static Delegate cb_isMirroredLabelsEnabled;
			static IntPtr id_isMirroredLabelsEnabled;

			static Delegate cb_isStructuredAppendEnabled;
			static IntPtr id_isStructuredAppendEnabled;

			static Delegate cb_isStructuredAppendHeaderTransmissionEnabled;
			static IntPtr id_isStructuredAppendHeaderTransmissionEnabled;

			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;

			static Delegate cb_setMirroredLabelsEnable_Z;
			static IntPtr id_setMirroredLabelsEnable_Z;

			static Delegate cb_setStructuredAppendEnable_Z;
			static IntPtr id_setStructuredAppendEnable_Z;

			static Delegate cb_setStructuredAppendHeaderTransmissionEnable_Z;
			static IntPtr id_setStructuredAppendHeaderTransmissionEnable_Z;
		}
	}
}
