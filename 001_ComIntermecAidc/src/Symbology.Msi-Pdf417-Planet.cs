/*
 * Wraps Java classes nested in com.intermec.aidc.Symbology as managed types through JNI, so C#
 * code can read and set the PDF417 and Planet options and create the Msi check-digit object. Each
 * wrapper finds its Java class once and caches the handle, looks up each Java method ID on first
 * use, and then calls that method on the wrapped Handle. Strings cross the boundary as JNI local
 * references that are converted and then released. The n_ callbacks and their cached delegates let
 * Java call back into managed overrides; Pdf417Fid only holds byte constants.
 */
using System;
using Android.Runtime;
using Com.Intermec.Aidc;

// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']"
namespace Com.Intermec.Aidc
{
	public partial class Symbology {
		public partial class Msi : global::Java.Lang.Object {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Msi.VerifyCheckDigit']"
			public partial class MsiVerifyCheckDigit : global::Java.Lang.Object {
			/// <summary>
			/// Creates the Java inner-class instance, whose JNI constructor takes the outer Msi
			/// object as its single argument. Creation is split into StartCreateInstance, which
			/// allocates the object and sets Handle, and FinishCreateInstance, which runs the Java
			/// constructor. Handle is therefore valid before Java constructor code can call back
			/// into managed overrides.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/intermec/aidc/Symbology$Msi;)V", "")]
			public unsafe MsiVerifyCheckDigit (global::Com.Intermec.Aidc.Symbology.Msi __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already non-zero when the Java object existed before this managed
				// constructor ran, for example when Java created it and is now activating the
				// managed peer. Returning here keeps a second Java object from being allocated.
				if (Handle != IntPtr.Zero)
					return;

				// One stack slot for the outer-instance argument; the pointer is valid only inside
				// this constructor, which is enough because both creation calls complete before it
				// returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// A managed subclass has its own Java type, so the instance is created from
				// GetType() rather than from class_ref. The constructor signature is built at run
				// time as "(L" + JNI name of the declaring type + ";)V", which describes one
				// object parameter and a void return.
				if (GetType () != typeof (MsiVerifyCheckDigit)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the matching Java constructor on the object that was just allocated,
					// passing the same argument array. The early return skips the base-class
					// creation path below.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				// The constructor method ID is looked up once and kept in a static, so later
				// constructions skip the GetMethodID call.
				if (id_ctor_Lcom_intermec_aidc_Symbology_Msi_ == IntPtr.Zero)
					id_ctor_Lcom_intermec_aidc_Symbology_Msi_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Msi;)V");
				// TransferLocalRef hands the new local reference to this wrapper, so the wrapper
				// takes over its lifetime.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Msi_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Msi_, __args);
			}
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Pdf417", DoNotGenerateAcw=true)]
		public class Pdf417 : global::Java.Lang.Object {


			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417.Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Pdf417$Fid", DoNotGenerateAcw=true)]
			public class Pdf417Fid : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417.Fid']/field[@name='PDF417_ACTIVATION']"
				[Register ("PDF417_ACTIVATION")]
				public const sbyte Pdf417Activation = (sbyte) 64;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417.Fid']/field[@name='PDF417_CODE_MARK']"
				[Register ("PDF417_CODE_MARK")]
				public const sbyte Pdf417CodeMark = (sbyte) 72;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417.Fid']/field[@name='PDF417_IRREGULAR_PDF']"
				[Register ("PDF417_IRREGULAR_PDF")]
				public const sbyte Pdf417IrregularPdf = (sbyte) 67;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417.Fid']/field[@name='PDF417_UDSI']"
				[Register ("PDF417_UDSI")]
				public const sbyte Pdf417Udsi = (sbyte) -64;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417.Fid']/field[@name='PDF_STRUCTURE_APPEND']"
				[Register ("PDF_STRUCTURE_APPEND")]
				public const sbyte PdfStructureAppend = (sbyte) 65;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417.Fid']/field[@name='STRUCTURED_APPEND_HEADER_TRANSMISSION']"
				[Register ("STRUCTURED_APPEND_HEADER_TRANSMISSION")]
				public const sbyte StructuredAppendHeaderTransmission = (sbyte) 88;

				/// <summary>
				/// Backing slot for the Java class handle. It is zero until class_ref first
				/// resolves the class.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// FindClass receives the slot by ref and fills it on the first call; after that
				/// the cached handle is returned.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Pdf417$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// The JNI wrappers compare against ThresholdClass and ThresholdType to decide
				/// between virtual and nonvirtual calls. The class holds only constants, so the
				/// pair mainly matters to the Java.Lang.Object base.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Pdf417Fid); }
				}

				/// <summary>
				/// Wraps an existing Java reference; transfer states whether this wrapper takes
				/// over the reference or leaves it with the caller.
				/// </summary>
				protected Pdf417Fid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}

			/// <summary>
			/// Shared by every Pdf417 member below: each GetMethodID lookup and each virtual call
			/// resolves methods against this class handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Pdf417", ref java_class_handle);
				}
			}

			/// <summary>
			/// When the runtime type is a managed subclass, the members below call Java methods
			/// nonvirtually on this class. An override that calls base then reaches the Java
			/// implementation instead of being dispatched back to itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The members below compare this type with GetType(): they are equal only for a plain
			/// Pdf417, and only then is the normal virtual JNI call used.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Pdf417); }
			}

			/// <summary>
			/// Used when Java hands back a Pdf417 reference that has no managed peer yet, such as
			/// the object lookups done by the n_ callbacks.
			/// </summary>
			protected Pdf417 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached callback delegate. It is built once by GetGetCodeMarkHandler, whose name is
			/// the third argument of the Register attribute on the CodeMark getter.
			/// </summary>
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			/// <summary>
			/// Connector method found by its name string; it wraps n_GetCodeMark through
			/// JNINativeWrapper so Java can call the managed getter. Later calls return the same
			/// delegate.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java to managed entry point for getCodeMark. It looks up the managed peer without
			/// taking ownership of native__this, reads the virtual CodeMark property so an override
			/// takes effect, and returns a new Java string reference to the caller.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

			/// <summary>
			/// Java to managed entry point for setCodeMark. The incoming string reference belongs
			/// to the JVM call frame, so it is read with DoNotTransfer and not deleted here.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs for the Java getter and setter, zero until the first get or set resolves
			/// them.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			public unsafe virtual string CodeMark {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// The ID is resolved against class_ref, not ThresholdClass, so it always
					// points at the Pdf417 Java method and can be reused on every call.
					if (id_getCodeMark == IntPtr.Zero) {
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					}

					// TransferLocalRef in GetString releases the Java string's local reference
					// once it has been copied into a managed string. In the subclass branch the
					// method ID is looked up again on every call instead of being cached.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero) {
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					}

					// The managed value becomes a JNI local reference that has to be passed in a
					// JValue and released afterwards.
					IntPtr native_value = JNIEnv.NewString (value);
					// The finally block deletes the local reference even if the Java call throws,
					// so repeated sets cannot pile up local references in the current frame.
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The four boolean getters follow one pattern: a cached connector delegate, a
			/// Get...Handler named in the Register attribute, and an n_ callback that reads the
			/// managed property so Java sees a subclass override.
			/// </summary>
			static Delegate cb_isControlHeaderTransmissionEnabled;
#pragma warning disable 0169
			static Delegate GetIsControlHeaderTransmissionEnabledHandler ()
			{
				if (cb_isControlHeaderTransmissionEnabled == null)
					cb_isControlHeaderTransmissionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsControlHeaderTransmissionEnabled);
				return cb_isControlHeaderTransmissionEnabled;
			}

			/// <summary>
			/// Returns the managed property value as the JNI boolean for Java's
			/// isControlHeaderTransmissionEnabled.
			/// </summary>
			static bool n_IsControlHeaderTransmissionEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsControlHeaderTransmissionEnabled;
			}
#pragma warning restore 0169

			static Delegate cb_isEnabled;
#pragma warning disable 0169
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			static Delegate cb_isMacroPDFBufferedEnabled;
#pragma warning disable 0169
			static Delegate GetIsMacroPDFBufferedEnabledHandler ()
			{
				if (cb_isMacroPDFBufferedEnabled == null)
					cb_isMacroPDFBufferedEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMacroPDFBufferedEnabled);
				return cb_isMacroPDFBufferedEnabled;
			}

			static bool n_IsMacroPDFBufferedEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsMacroPDFBufferedEnabled;
			}
#pragma warning restore 0169

			static Delegate cb_isPDFWithDataLengthID0Enabled;
#pragma warning disable 0169
			static Delegate GetIsPDFWithDataLengthID0EnabledHandler ()
			{
				if (cb_isPDFWithDataLengthID0Enabled == null)
					cb_isPDFWithDataLengthID0Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPDFWithDataLengthID0Enabled);
				return cb_isPDFWithDataLengthID0Enabled;
			}

			static bool n_IsPDFWithDataLengthID0Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsPDFWithDataLengthID0Enabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Connector and callback pair for the string getter. It has the same shape as the
			/// CodeMark pair: the managed string is turned into a new Java string reference on the
			/// way out.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
#pragma warning disable 0169
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
#pragma warning restore 0169

			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java argument into a managed string without taking over its reference,
			/// then assigns through the virtual property setter.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Boolean setter callbacks. The JNI boolean arrives already marshalled as a bool p0
			/// and is forwarded to the virtual Set... method, so a managed override receives the
			/// Java call.
			/// </summary>
			static Delegate cb_setControlHeaderTransmissionEnable_Z;
#pragma warning disable 0169
			static Delegate GetSetControlHeaderTransmissionEnable_ZHandler ()
			{
				if (cb_setControlHeaderTransmissionEnable_Z == null)
					cb_setControlHeaderTransmissionEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetControlHeaderTransmissionEnable_Z);
				return cb_setControlHeaderTransmissionEnable_Z;
			}

			static void n_SetControlHeaderTransmissionEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetControlHeaderTransmissionEnable (p0);
			}
#pragma warning restore 0169

			static Delegate cb_setEnable_Z;
#pragma warning disable 0169
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			static Delegate cb_setMacroPDFBufferedEnable_Z;
#pragma warning disable 0169
			static Delegate GetSetMacroPDFBufferedEnable_ZHandler ()
			{
				if (cb_setMacroPDFBufferedEnable_Z == null)
					cb_setMacroPDFBufferedEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMacroPDFBufferedEnable_Z);
				return cb_setMacroPDFBufferedEnable_Z;
			}

			static void n_SetMacroPDFBufferedEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetMacroPDFBufferedEnable (p0);
			}
#pragma warning restore 0169

			static Delegate cb_setPDFWithDataLengthID0Enable_Z;
#pragma warning disable 0169
			static Delegate GetSetPDFWithDataLengthID0Enable_ZHandler ()
			{
				if (cb_setPDFWithDataLengthID0Enable_Z == null)
					cb_setPDFWithDataLengthID0Enable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPDFWithDataLengthID0Enable_Z);
				return cb_setPDFWithDataLengthID0Enable_Z;
			}

			static void n_SetPDFWithDataLengthID0Enable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetPDFWithDataLengthID0Enable (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// IsControlHeaderTransmissionEnabled is get-only; writing goes through
			/// SetControlHeaderTransmissionEnable further down, which uses its own method ID.
			/// </summary>
			static IntPtr id_isControlHeaderTransmissionEnabled;
			public virtual unsafe bool IsControlHeaderTransmissionEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='isControlHeaderTransmissionEnabled' and count(parameter)=0]"
				[Register ("isControlHeaderTransmissionEnabled", "()Z", "GetIsControlHeaderTransmissionEnabledHandler")]
				get {
					if (id_isControlHeaderTransmissionEnabled == IntPtr.Zero) {
						id_isControlHeaderTransmissionEnabled = JNIEnv.GetMethodID (class_ref, "isControlHeaderTransmissionEnabled", "()Z");
					}

					// "()Z" means no arguments and a Java boolean result. CallBooleanMethod
					// returns it as a bool, and the nonvirtual branch resolves the ID against
					// ThresholdClass on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isControlHeaderTransmissionEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isControlHeaderTransmissionEnabled", "()Z"));
				}
			}

			static IntPtr id_isEnabled;
			public virtual unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero) {
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					}

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			static IntPtr id_isMacroPDFBufferedEnabled;
			public virtual unsafe bool IsMacroPDFBufferedEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='isMacroPDFBufferedEnabled' and count(parameter)=0]"
				[Register ("isMacroPDFBufferedEnabled", "()Z", "GetIsMacroPDFBufferedEnabledHandler")]
				get {
					if (id_isMacroPDFBufferedEnabled == IntPtr.Zero) {
						id_isMacroPDFBufferedEnabled = JNIEnv.GetMethodID (class_ref, "isMacroPDFBufferedEnabled", "()Z");
					}

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isMacroPDFBufferedEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMacroPDFBufferedEnabled", "()Z"));
				}
			}

			static IntPtr id_isPDFWithDataLengthID0Enabled;
			public virtual unsafe bool IsPDFWithDataLengthID0Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='isPDFWithDataLengthID0Enabled' and count(parameter)=0]"
				[Register ("isPDFWithDataLengthID0Enabled", "()Z", "GetIsPDFWithDataLengthID0EnabledHandler")]
				get {
					if (id_isPDFWithDataLengthID0Enabled == IntPtr.Zero) {
						id_isPDFWithDataLengthID0Enabled = JNIEnv.GetMethodID (class_ref, "isPDFWithDataLengthID0Enabled", "()Z");
					}

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isPDFWithDataLengthID0Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPDFWithDataLengthID0Enabled", "()Z"));
				}
			}

			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			/// <summary>
			/// Follows the CodeMark pattern: the getter copies and frees the returned Java string,
			/// and the setter creates a temporary Java string and deletes it in finally.
			/// </summary>
			public unsafe virtual string UserDefinedSymbologyId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero) {
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					}

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero) {
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					}

					// A string argument needs a Java object, so the value is converted first; the
					// try starts right after, so the reference is released on every path.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Boolean setters such as this one are plain methods. The argument is packed into one
			/// stack JValue and passed to the void Java method with signature "(Z)V".
			/// </summary>
			static IntPtr id_setControlHeaderTransmissionEnable_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='setControlHeaderTransmissionEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setControlHeaderTransmissionEnable", "(Z)V", "GetSetControlHeaderTransmissionEnable_ZHandler")]
			public virtual unsafe void SetControlHeaderTransmissionEnable (bool p0)
			{
				if (id_setControlHeaderTransmissionEnable_Z == IntPtr.Zero) {
					id_setControlHeaderTransmissionEnable_Z = JNIEnv.GetMethodID (class_ref, "setControlHeaderTransmissionEnable", "(Z)V");
				}

				// No local reference is created for a bool argument, so unlike the string setters
				// this method has no try/finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as the getters: a virtual call for an exact Pdf417, and a
				// nonvirtual call on ThresholdClass for a managed subclass, so base calls from an
				// override do not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setControlHeaderTransmissionEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setControlHeaderTransmissionEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// setEnable is the write counterpart of isEnabled; the two use separate method IDs,
			/// each cached on first use.
			/// </summary>
			static IntPtr id_setEnable_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				if (id_setEnable_Z == IntPtr.Zero) {
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				}

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Same shape as SetEnable, bound to the Java method setMacroPDFBufferedEnable.
			/// </summary>
			static IntPtr id_setMacroPDFBufferedEnable_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='setMacroPDFBufferedEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMacroPDFBufferedEnable", "(Z)V", "GetSetMacroPDFBufferedEnable_ZHandler")]
			public virtual unsafe void SetMacroPDFBufferedEnable (bool p0)
			{
				if (id_setMacroPDFBufferedEnable_Z == IntPtr.Zero) {
					id_setMacroPDFBufferedEnable_Z = JNIEnv.GetMethodID (class_ref, "setMacroPDFBufferedEnable", "(Z)V");
				}

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMacroPDFBufferedEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMacroPDFBufferedEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Same shape as SetEnable, bound to the Java method setPDFWithDataLengthID0Enable.
			/// </summary>
			static IntPtr id_setPDFWithDataLengthID0Enable_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Pdf417']/method[@name='setPDFWithDataLengthID0Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPDFWithDataLengthID0Enable", "(Z)V", "GetSetPDFWithDataLengthID0Enable_ZHandler")]
			public virtual unsafe void SetPDFWithDataLengthID0Enable (bool p0)
			{
				if (id_setPDFWithDataLengthID0Enable_Z == IntPtr.Zero) {
					id_setPDFWithDataLengthID0Enable_Z = JNIEnv.GetMethodID (class_ref, "setPDFWithDataLengthID0Enable", "(Z)V");
				}

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPDFWithDataLengthID0Enable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPDFWithDataLengthID0Enable", "(Z)V"), __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Planet", DoNotGenerateAcw=true)]
		public partial class Planet : global::Java.Lang.Object {

			/// <summary>
			/// Planet keeps its own class-handle slot, separate from Pdf417's, so each wrapper
			/// resolves only its own Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Planet", ref java_class_handle);
				}
			}

			/// <summary>
			/// Planet and Pdf417 use the same ThresholdClass and ThresholdType pairing, which
			/// decides between virtual and nonvirtual JNI calls for Planet's wrappers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Planet); }
			}

			/// <summary>
			/// Wraps an existing Java Planet reference; n_ callbacks reach it through GetObject
			/// with DoNotTransfer.
			/// </summary>
			protected Planet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Connector delegate for Planet's getCodeMark, created lazily by GetGetCodeMarkHandler
			/// and then reused.
			/// </summary>
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java to managed getter callback: reads the managed CodeMark and returns it to Java
			/// as a newly created string reference.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Planet __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Planet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

			/// <summary>
			/// Java to managed setter callback: copies the borrowed Java string and assigns it
			/// through the virtual CodeMark setter.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Planet __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Planet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Static delegate slots with the same naming as Pdf417's connector caches; each one
			/// stays null until it is assigned.
			/// </summary>
			static Delegate cb_isEnabled;
			static Delegate cb_isTransmitCheckDigitEnabled;
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static Delegate cb_setEnable_Z;
			static Delegate cb_setTransmitCheckDigitEnable_Z;

			/// <summary>
			/// Static method-ID slots with the same naming as Pdf417's; each one stays IntPtr.Zero
			/// until a GetMethodID result is stored in it.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			static IntPtr id_isEnabled;
			static IntPtr id_isTransmitCheckDigitEnabled;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_setEnable_Z;
			static IntPtr id_setTransmitCheckDigitEnable_Z;

		}
	}
}
