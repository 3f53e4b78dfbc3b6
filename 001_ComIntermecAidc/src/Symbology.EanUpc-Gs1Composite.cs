/*
 * Gives .NET code on Android access to two Java classes through JNI. The first is a table of
 * signed byte constants registered as Symbology$EanUpc$Fid. The second is a Gs1Composite wrapper
 * whose properties forward each get and set to the matching Java method on a live Java object.
 * Each wrapped Gs1Composite member keeps two lazily filled static caches: a method ID for calls
 * from managed code into Java, and a delegate that Java uses to call back into a managed override.
 * Every method-ID lookup starts from class_ref, which finds the Java class on first use and caches
 * its handle.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology", DoNotGenerateAcw=true)]
	public partial class Symbology : global::Java.Lang.Object
	{
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$EanUpc", DoNotGenerateAcw=true)]
		public partial class EanUpc : global::Java.Lang.Object
		{
			/// <summary>
			/// Holds only constants, each tied by its Register attribute to a Java static field
			/// name. They are sbyte because a Java byte is signed, which is why a few values are
			/// negative. C# const values are copied into calling assemblies at build time, so a
			/// change here does not reach callers until those callers are rebuilt.
			/// </summary>
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$EanUpc$Fid", DoNotGenerateAcw=true)]
			public class EanUpcFid : global::Java.Lang.Object
			{

				/// <summary>
				/// Cached JNI class handle. It stays zero until class_ref is first read; FindClass
				/// fills it through the ref parameter, so later reads skip the class lookup.
				/// </summary>
				static IntPtr java_class_handle;
				/// <summary>
				/// Looks up the Java class by its slash-separated JNI name (nested classes use $)
				/// on the first read and returns the cached handle on every later read.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$EanUpc$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// ThresholdClass and ThresholdType tell the base class which Java class and
				/// managed type this binding stands for. This class has no instance methods of its
				/// own, so here they only identify the type.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (EanUpcFid); }
				}

				/// <summary>
				/// Wraps an existing Java object reference. The transfer value tells the base class
				/// whether it takes over the handle, as with TransferLocalRef, or must leave it to
				/// its owner, as with DoNotTransfer.
				/// </summary>
				protected EanUpcFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				/// <summary>
				/// The Register name is the Java field this value mirrors; the C# identifier is
				/// only its managed spelling.
				/// </summary>
				[global::Android.Runtime.Register ("EAN_13_ACTIVATION")]
				public const sbyte Ean13Activation = (sbyte) 67;

				[global::Android.Runtime.Register ("EAN_13_CHECK_DIGIT_TRANSMISSION")]
				public const sbyte Ean13CheckDigitTransmission = (sbyte) 87;

				[global::Android.Runtime.Register ("EAN_13_CODE_MARK")]
				public const sbyte Ean13CodeMark = (sbyte) 75;

				/// <summary>
				/// One of the negative members. Compare it as sbyte. Casting it to byte first would
				/// give a different number, which would then no longer equal the Java field's
				/// value.
				/// </summary>
				[global::Android.Runtime.Register ("EAN_13_UDSI")]
				public const sbyte Ean13Udsi = (sbyte) -61;

				[global::Android.Runtime.Register ("EAN_8_ACTIVATION")]
				public const sbyte Ean8Activation = (sbyte) 66;

				[global::Android.Runtime.Register ("EAN_8_CHECK_DIGIT_TRANSMISSION")]
				public const sbyte Ean8CheckDigitTransmission = (sbyte) 86;

				[global::Android.Runtime.Register ("EAN_8_CODE_MARK")]
				public const sbyte Ean8CodeMark = (sbyte) 74;

				[global::Android.Runtime.Register ("EAN_8_TRANSMITTED_AS_EAN13")]
				public const sbyte Ean8TransmittedAsEan13 = (sbyte) 92;

				[global::Android.Runtime.Register ("EAN_8_UDSI")]
				public const sbyte Ean8Udsi = (sbyte) -62;

				[global::Android.Runtime.Register ("ISBN_CONVERSION_FOR_EAN13")]
				public const sbyte IsbnConversionForEan13 = (sbyte) 68;

				[global::Android.Runtime.Register ("ISMN_CONVERSION_FOR_EAN13")]
				public const sbyte IsmnConversionForEan13 = (sbyte) 97;

				[global::Android.Runtime.Register ("ISSN_CONVERSION_FOR_EAN13")]
				public const sbyte IssnConversionForEan13 = (sbyte) 98;

				[global::Android.Runtime.Register ("UPC_A_ACTIVATION")]
				public const sbyte UpcAActivation = (sbyte) 64;

				[global::Android.Runtime.Register ("UPC_A_CHECK_DIGIT_TRANSMISSION")]
				public const sbyte UpcACheckDigitTransmission = (sbyte) 84;

				[global::Android.Runtime.Register ("UPC_A_CODE_MARK")]
				public const sbyte UpcACodeMark = (sbyte) 72;

				[global::Android.Runtime.Register ("UPC_A_NUMBER_SYSTEM_TRANSMISSION")]
				public const sbyte UpcANumberSystemTransmission = (sbyte) 88;

				[global::Android.Runtime.Register ("UPC_A_TRANSMITTED_AS_EAN13")]
				public const sbyte UpcATransmittedAsEan13 = (sbyte) 90;

				[global::Android.Runtime.Register ("UPC_A_UDSI")]
				public const sbyte UpcAUdsi = (sbyte) -64;

				[global::Android.Runtime.Register ("UPC_E1_ACTIVATION")]
				public const sbyte UpcE1Activation = (sbyte) 76;

				[global::Android.Runtime.Register ("UPC_EAN_ADD_ON_2")]
				public const sbyte UpcEanAddOn2 = (sbyte) 69;

				[global::Android.Runtime.Register ("UPC_EAN_ADD_ON_5")]
				public const sbyte UpcEanAddOn5 = (sbyte) 70;

				[global::Android.Runtime.Register ("UPC_EAN_ADD_ON_DIGITS")]
				public const sbyte UpcEanAddOnDigits = (sbyte) 93;

				[global::Android.Runtime.Register ("UPC_EAN_ADD_ON_DIGIT_SECURITY")]
				public const sbyte UpcEanAddOnDigitSecurity = (sbyte) 71;

				[global::Android.Runtime.Register ("UPC_EAN_GTIN_PROCESSING")]
				public const sbyte UpcEanGtinProcessing = (sbyte) 96;

				[global::Android.Runtime.Register ("UPC_E_ACTIVATION")]
				public const sbyte UpcEActivation = (sbyte) 65;

				[global::Android.Runtime.Register ("UPC_E_CHECK_DIGIT_TRANSMISSION")]
				public const sbyte UpcECheckDigitTransmission = (sbyte) 85;

				[global::Android.Runtime.Register ("UPC_E_CODE_MARK")]
				public const sbyte UpcECodeMark = (sbyte) 73;

				[global::Android.Runtime.Register ("UPC_E_NUMBER_SYSTEM_TRANSMISSION")]
				public const sbyte UpcENumberSystemTransmission = (sbyte) 89;

				[global::Android.Runtime.Register ("UPC_E_TRANSMITTED_AS_UPCA")]
				public const sbyte UpcETransmittedAsUpca = (sbyte) 91;

				[global::Android.Runtime.Register ("UPC_E_UDSI")]
				public const sbyte UpcEUdsi = (sbyte) -63;
			}

		}

		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Gs1Composite", DoNotGenerateAcw=true)]
		public partial class Gs1Composite : global::Java.Lang.Object
		{

			/// <summary>
			/// Same lazy class-handle cache as in EanUpcFid, but for the Gs1Composite Java class.
			/// Every cached method ID below is resolved against class_ref.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Gs1Composite", ref java_class_handle);
				}
			}

			/// <summary>
			/// Class used for nonvirtual calls when the runtime type is a managed subclass of this
			/// binding.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Each property compares this with GetType(). When they are equal, the object is
			/// exactly this binding type and a plain virtual JNI call is enough.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Gs1Composite); }
			}

			/// <summary>
			/// Used by the runtime to build a managed wrapper around a Java instance that already
			/// exists, rather than creating a new Java object.
			/// </summary>
			protected Gs1Composite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			/// <summary>
			/// Callback delegate for getC_CodeMark. Held in a static field, it stays reachable
			/// while the type is loaded, so the native entry given to Java stays valid.
			/// </summary>
			static Delegate cb_getC_CodeMark;
			/// <summary>
			/// Its name appears as a string in the Register attribute on the C_CodeMark getter, and
			/// the runtime calls it by that name. The wrapper is created only on the first call.
			/// JNINativeWrapper.CreateDelegate places n_GetC_CodeMark inside the runtime's
			/// exception handling for calls coming from Java.
			/// </summary>
			static Delegate GetGetC_CodeMarkHandler ()
			{
				if (cb_getC_CodeMark == null)
					cb_getC_CodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetC_CodeMark);
				return cb_getC_CodeMark;
			}

			/// <summary>
			/// Entry point for Java. It finds the managed wrapper for the Java this and reads the
			/// managed property, so an override runs. It then returns a new Java string local
			/// reference as the JNI result.
			/// </summary>
			static IntPtr n_GetC_CodeMark (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference belongs to the JNI caller, so the wrapper
				// must not delete it.
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.C_CodeMark);
			}

			/// <summary>
			/// Same once-only delegate cache as cb_getC_CodeMark, for the setter, taking one extra
			/// IntPtr for the string argument.
			/// </summary>
			static Delegate cb_setC_CodeMark_Ljava_lang_String_;
			static Delegate GetSetC_CodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setC_CodeMark_Ljava_lang_String_ == null)
					cb_setC_CodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetC_CodeMark_Ljava_lang_String_);
				return cb_setC_CodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Mirror of n_GetC_CodeMark for the setter. The incoming Java string becomes a managed
			/// string, which is then assigned through the managed property.
			/// </summary>
			static void n_SetC_CodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer again: native_p0 is the caller's argument reference, so only its
				// characters are copied.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.C_CodeMark = p0;
			}

			/// <summary>
			/// Method IDs for getC_CodeMark and setC_CodeMark, zero until first use. JNI method IDs
			/// belong to the class, so one lookup serves every instance afterwards.
			/// </summary>
			static IntPtr id_getC_CodeMark;
			static IntPtr id_setC_CodeMark_Ljava_lang_String_;
			public virtual unsafe string C_CodeMark {
				[Register ("getC_CodeMark", "()Ljava/lang/String;", "GetGetC_CodeMarkHandler")]
				get {
					if (id_getC_CodeMark == IntPtr.Zero)
						id_getC_CodeMark = JNIEnv.GetMethodID (class_ref, "getC_CodeMark", "()Ljava/lang/String;");
					// For a managed subclass, a virtual call could dispatch to a Java override
					// that calls back into the managed override and then back here, in a loop. The
					// nonvirtual call against ThresholdClass runs the base Java method directly
					// instead.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getC_CodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getC_CodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setC_CodeMark", "(Ljava/lang/String;)V", "GetSetC_CodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setC_CodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setC_CodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setC_CodeMark", "(Ljava/lang/String;)V");
					// The Java copy of value is a local reference owned here; the finally block
					// releases it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// One-slot argument array on the stack, matching the single String
						// parameter in the (Ljava/lang/String;)V signature.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setC_CodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setC_CodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even when the Java call throws, so the local reference is freed on
						// both paths instead of occupying a slot in the local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same callback pattern as C_CodeMark, for the user-defined symbology ID string of the
			/// C variant.
			/// </summary>
			static Delegate cb_getC_UserDefinedSymbologyId;
			static Delegate GetGetC_UserDefinedSymbologyIdHandler ()
			{
				if (cb_getC_UserDefinedSymbologyId == null)
					cb_getC_UserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetC_UserDefinedSymbologyId);
				return cb_getC_UserDefinedSymbologyId;
			}

			static IntPtr n_GetC_UserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.C_UserDefinedSymbologyId);
			}

			static Delegate cb_setC_UserDefinedSymbologyId_Ljava_lang_String_;
			static Delegate GetSetC_UserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setC_UserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setC_UserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetC_UserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setC_UserDefinedSymbologyId_Ljava_lang_String_;
			}

			static void n_SetC_UserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.C_UserDefinedSymbologyId = p0;
			}

			static IntPtr id_getC_UserDefinedSymbologyId;
			static IntPtr id_setC_UserDefinedSymbologyId_Ljava_lang_String_;
			/// <summary>
			/// Same structure as C_CodeMark: cached IDs, a virtual or nonvirtual choice,
			/// TransferLocalRef on read, and release of the argument reference on write.
			/// </summary>
			public virtual unsafe string C_UserDefinedSymbologyId {
				[Register ("getC_UserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetC_UserDefinedSymbologyIdHandler")]
				get {
					if (id_getC_UserDefinedSymbologyId == IntPtr.Zero)
						id_getC_UserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getC_UserDefinedSymbologyId", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getC_UserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getC_UserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setC_UserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetC_UserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setC_UserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setC_UserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setC_UserDefinedSymbologyId", "(Ljava/lang/String;)V");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setC_UserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setC_UserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// CodeMark follows the C_CodeMark pattern exactly, with its own delegates and method
			/// IDs.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}

			static Delegate cb_setCodeMark_Ljava_lang_String_;
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}

			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// Getter and setter match C_CodeMark step for step, against getCodeMark and
			/// setCodeMark.
			/// </summary>
			public virtual unsafe string CodeMark {
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Integer property, so the delegate type returns int directly; a JNI int passes
			/// through without any conversion.
			/// </summary>
			static Delegate cb_getEAN_UPCCompMsgDecode;
			static Delegate GetGetEAN_UPCCompMsgDecodeHandler ()
			{
				if (cb_getEAN_UPCCompMsgDecode == null)
					cb_getEAN_UPCCompMsgDecode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEAN_UPCCompMsgDecode);
				return cb_getEAN_UPCCompMsgDecode;
			}

			/// <summary>
			/// Reads the managed property so an override runs, and returns the int to Java
			/// unchanged.
			/// </summary>
			static int n_GetEAN_UPCCompMsgDecode (IntPtr jnienv, IntPtr native__this)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.EAN_UPCCompMsgDecode;
			}

			static Delegate cb_setEAN_UPCCompMsgDecode_I;
			static Delegate GetSetEAN_UPCCompMsgDecode_IHandler ()
			{
				if (cb_setEAN_UPCCompMsgDecode_I == null)
					cb_setEAN_UPCCompMsgDecode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEAN_UPCCompMsgDecode_I);
				return cb_setEAN_UPCCompMsgDecode_I;
			}

			static void n_SetEAN_UPCCompMsgDecode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.EAN_UPCCompMsgDecode = p0;
			}

			static IntPtr id_getEAN_UPCCompMsgDecode;
			static IntPtr id_setEAN_UPCCompMsgDecode_I;
			/// <summary>
			/// There is no string conversion and no local reference here, so neither accessor needs
			/// a try/finally block.
			/// </summary>
			public virtual unsafe int EAN_UPCCompMsgDecode {
				[Register ("getEAN_UPCCompMsgDecode", "()I", "GetGetEAN_UPCCompMsgDecodeHandler")]
				get {
					if (id_getEAN_UPCCompMsgDecode == IntPtr.Zero)
						id_getEAN_UPCCompMsgDecode = JNIEnv.GetMethodID (class_ref, "getEAN_UPCCompMsgDecode", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getEAN_UPCCompMsgDecode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEAN_UPCCompMsgDecode", "()I"));
				}
				[Register ("setEAN_UPCCompMsgDecode", "(I)V", "GetSetEAN_UPCCompMsgDecode_IHandler")]
				set {
					if (id_setEAN_UPCCompMsgDecode_I == IntPtr.Zero)
						id_setEAN_UPCCompMsgDecode_I = JNIEnv.GetMethodID (class_ref, "setEAN_UPCCompMsgDecode", "(I)V");
					JValue* __args = stackalloc JValue [1];
					// The int JValue matches the (I)V signature. A value of another kind would put
					// the wrong bits in the argument slot.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEAN_UPCCompMsgDecode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEAN_UPCCompMsgDecode", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Callback for isEnabled. A Func returning bool lets the JNI boolean result go back to
			/// Java.
			/// </summary>
			static Delegate cb_isEnabled;
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}

			/// <summary>
			/// Read-only from managed code. id_isEnabled is declared below this property, but a
			/// static field starts at zero, so the lazy lookup still runs on the first call.
			/// </summary>
			public virtual bool IsEnabled {
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// Same virtual versus nonvirtual choice as the string properties, using
					// CallBooleanMethod for the ()Z signature.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			static IntPtr id_isEnabled;

			/// <summary>
			/// Same once-only delegate cache as cb_isEnabled, for isGS1CompositeCEnabled.
			/// </summary>
			static Delegate cb_isGS1CompositeCEnabled;
			static Delegate GetIsGS1CompositeCEnabledHandler ()
			{
				if (cb_isGS1CompositeCEnabled == null)
					cb_isGS1CompositeCEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGS1CompositeCEnabled);
				return cb_isGS1CompositeCEnabled;
			}

			static bool n_IsGS1CompositeCEnabled (IntPtr jnienv, IntPtr native__this)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsGS1CompositeCEnabled;
			}

			/// <summary>
			/// Read-only flag following the IsEnabled pattern; id_isGS1CompositeCEnabled below is
			/// filled on the first read.
			/// </summary>
			public virtual bool IsGS1CompositeCEnabled {
				[Register ("isGS1CompositeCEnabled", "()Z", "GetIsGS1CompositeCEnabledHandler")]
				get {
					if (id_isGS1CompositeCEnabled == IntPtr.Zero)
						id_isGS1CompositeCEnabled = JNIEnv.GetMethodID (class_ref, "isGS1CompositeCEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isGS1CompositeCEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGS1CompositeCEnabled", "()Z"));
				}
			}

			static IntPtr id_isGS1CompositeCEnabled;

			/// <summary>
			/// Callback for isLinearOnlyXmitModeEnabled, built the same way as the other boolean
			/// getters.
			/// </summary>
			static Delegate cb_isLinearOnlyXmitModeEnabled;
			static Delegate GetIsLinearOnlyXmitModeEnabledHandler ()
			{
				if (cb_isLinearOnlyXmitModeEnabled == null)
					cb_isLinearOnlyXmitModeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLinearOnlyXmitModeEnabled);
				return cb_isLinearOnlyXmitModeEnabled;
			}

			static bool n_IsLinearOnlyXmitModeEnabled (IntPtr jnienv, IntPtr native__this)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsLinearOnlyXmitModeEnabled;
			}

			/// <summary>
			/// Read-only flag. Its method ID is looked up against class_ref on first use and reused
			/// afterwards.
			/// </summary>
			public virtual bool IsLinearOnlyXmitModeEnabled {
				[Register ("isLinearOnlyXmitModeEnabled", "()Z", "GetIsLinearOnlyXmitModeEnabledHandler")]
				get {
					if (id_isLinearOnlyXmitModeEnabled == IntPtr.Zero)
						id_isLinearOnlyXmitModeEnabled = JNIEnv.GetMethodID (class_ref, "isLinearOnlyXmitModeEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isLinearOnlyXmitModeEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLinearOnlyXmitModeEnabled", "()Z"));
				}
			}

			static IntPtr id_isLinearOnlyXmitModeEnabled;

			/// <summary>
			/// Callback for isUnconventionalGS1CompositeEnabled, built on first request and cached.
			/// </summary>
			static Delegate cb_isUnconventionalGS1CompositeEnabled;
			static Delegate GetIsUnconventionalGS1CompositeEnabledHandler ()
			{
				if (cb_isUnconventionalGS1CompositeEnabled == null)
					cb_isUnconventionalGS1CompositeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUnconventionalGS1CompositeEnabled);
				return cb_isUnconventionalGS1CompositeEnabled;
			}

			static bool n_IsUnconventionalGS1CompositeEnabled (IntPtr jnienv, IntPtr native__this)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUnconventionalGS1CompositeEnabled;
			}

			/// <summary>
			/// Read-only flag following the same lookup and dispatch steps as IsEnabled.
			/// </summary>
			public virtual bool IsUnconventionalGS1CompositeEnabled {
				[Register ("isUnconventionalGS1CompositeEnabled", "()Z", "GetIsUnconventionalGS1CompositeEnabledHandler")]
				get {
					if (id_isUnconventionalGS1CompositeEnabled == IntPtr.Zero)
						id_isUnconventionalGS1CompositeEnabled = JNIEnv.GetMethodID (class_ref, "isUnconventionalGS1CompositeEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isUnconventionalGS1CompositeEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUnconventionalGS1CompositeEnabled", "()Z"));
				}
			}

			static IntPtr id_isUnconventionalGS1CompositeEnabled;

			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Converts the managed UserDefinedSymbologyId value into a new Java string local
			/// reference, returned to the Java caller.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				Gs1Composite __this = global::Java.Lang.Object.GetObject<Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			static IntPtr id_getUserDefinedSymbologyId;

			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;

			static Delegate cb_setGS1CompositeCEnable_Z;
			static IntPtr id_setGS1CompositeCEnable_Z;

			static Delegate cb_setLinearOnlyXmitModeEnable_Z;
			static IntPtr id_setLinearOnlyXmitModeEnable_Z;

			static Delegate cb_setUnconventionalGS1CompositeEnable_Z;
			static IntPtr id_setUnconventionalGS1CompositeEnable_Z;
		}
	}
}
