/*
 * Binds the Java Code 39 settings class to managed code. The managed properties forward to Java
 * getters and setters, and static n_ callbacks let Java reach managed overrides. Each property
 * looks up its JNI method ID on first use against class_ref and caches it in an id_ field. When
 * the runtime type is exactly Code39 the call is virtual; for a managed subclass it goes
 * nonvirtually to ThresholdClass so that the Java implementation runs. Each Get...Handler method
 * is named in a Register attribute, builds its callback delegate once and stores it in a cb_
 * field.
 */
using System;
using Android.Runtime;
using Com.Intermec.Aidc;

namespace Com.Intermec.Aidc
{
	public partial class Symbology
	{
		/// <summary>
		///  Defines settings for the Code 39 symbology.
		/// </summary>
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code39", DoNotGenerateAcw=true)]
		public partial class Code39 : global::Java.Lang.Object {
			/// <summary>
			/// Callback delegates and JNI method IDs for the CodeMark getter and setter, each
			/// created on first need and then reused.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;

			/// <summary>
			///  Specifies the single character that marks the code in the barcode output.
			/// </summary>
			public unsafe virtual string CodeMark {
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// An exact Code39 uses a normal virtual call. A subclass calls the Java method
					// nonvirtually, so a managed override that calls base reaches the Java code
					// instead of dispatching back into itself. TransferLocalRef lets GetString
					// release the returned Java string reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The managed value becomes a Java string local reference that must be freed
					// here; the finally block deletes it even if the Java call throws.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// Same split as in the getter; the nonvirtual branch looks up the method
						// ID on each call instead of using the cached one.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
			/// <summary>
			/// This property has only a getter, so only a getter ID and callback are cached for it
			/// here.
			/// </summary>
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;

			/// <summary>
			///  Specifies whether to decode Code 39 barcodes.
			/// </summary>
			public virtual unsafe bool IsEnabled {
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// The Java boolean comes back directly as bool; the subclass branch bypasses
					// Java virtual dispatch, as with CodeMark.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}
			/// <summary>
			/// IsStartStopTransmissionEnabled, IsTransmitCheckDigitEnabled and
			/// IsUnconventionalCode39Enabled repeat the IsEnabled pattern, each with its own cached
			/// ID.
			/// </summary>
			static Delegate cb_isStartStopTransmissionEnabled;
			static IntPtr id_isStartStopTransmissionEnabled;

			/// <summary>
			///  Specifies whether the Code 39 start and stop characters are transmitted along with the decoded data.
			/// </summary>
			public virtual unsafe bool IsStartStopTransmissionEnabled {
				[Register ("isStartStopTransmissionEnabled", "()Z", "GetIsStartStopTransmissionEnabledHandler")]
				get {
					if (id_isStartStopTransmissionEnabled == IntPtr.Zero)
						id_isStartStopTransmissionEnabled = JNIEnv.GetMethodID (class_ref, "isStartStopTransmissionEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isStartStopTransmissionEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStartStopTransmissionEnabled", "()Z"));
				}
			}
			static Delegate cb_isTransmitCheckDigitEnabled;
			static IntPtr id_isTransmitCheckDigitEnabled;

			/// <summary>
			///  Specifies whether to transmit the decoded Code 39 data with or without the check digit at the end.
			/// </summary>
			public virtual unsafe bool IsTransmitCheckDigitEnabled {
				[Register ("isTransmitCheckDigitEnabled", "()Z", "GetIsTransmitCheckDigitEnabledHandler")]
				get {
					if (id_isTransmitCheckDigitEnabled == IntPtr.Zero)
						id_isTransmitCheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isTransmitCheckDigitEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isTransmitCheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransmitCheckDigitEnabled", "()Z"));
				}
			}
			static Delegate cb_isUnconventionalCode39Enabled;
			static IntPtr id_isUnconventionalCode39Enabled;

			/// <summary>
			///  Specifies whether unconventional Code 39 barcodes are decoded.
			/// </summary>
			public virtual unsafe bool IsUnconventionalCode39Enabled {
				[Register ("isUnconventionalCode39Enabled", "()Z", "GetIsUnconventionalCode39EnabledHandler")]
				get {
					if (id_isUnconventionalCode39Enabled == IntPtr.Zero)
						id_isUnconventionalCode39Enabled = JNIEnv.GetMethodID (class_ref, "isUnconventionalCode39Enabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isUnconventionalCode39Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUnconventionalCode39Enabled", "()Z"));
				}
			}

			/// <summary>
			/// Further delegate and method-ID caches, named by Java method plus a JNI argument
			/// suffix: _I for int, _Z for boolean, _Ljava_lang_String_ for String.
			/// </summary>
			static Delegate cb_getLength1;
			static Delegate cb_setLength1_I;
			static IntPtr id_getLength1;
			static IntPtr id_setLength1_I;
			static Delegate cb_getLength2;
			static Delegate cb_setLength2_I;
			static IntPtr id_getLength2;
			static IntPtr id_setLength2_I;
			static Delegate cb_getLength3;
			static Delegate cb_setLength3_I;
			static IntPtr id_getLength3;
			static IntPtr id_setLength3_I;
			static Delegate cb_getLengthMode;
			static Delegate cb_setLengthMode_I;
			static IntPtr id_getLengthMode;
			static IntPtr id_setLengthMode_I;
			static Delegate cb_getReaderTolerance;
			static Delegate cb_setReaderTolerance_I;
			static IntPtr id_getReaderTolerance;
			static IntPtr id_setReaderTolerance_I;
			static Delegate cb_getReadingRange;
			static Delegate cb_setReadingRange_I;
			static IntPtr id_getReadingRange;
			static IntPtr id_setReadingRange_I;
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			static Delegate cb_getVerifyCheckDigit;
			static Delegate cb_setVerifyCheckDigit_I;
			static IntPtr id_getVerifyCheckDigit;
			static IntPtr id_setVerifyCheckDigit_I;
			static Delegate cb_getFullAsciiConversion;
			static IntPtr id_getFullAsciiConversion;
			static Delegate cb_getStartCharacter;
			static IntPtr id_getStartCharacter;
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
			static Delegate cb_setFullAsciiConversion_I;
			static IntPtr id_setFullAsciiConversion_I;
			static Delegate cb_setStartCharacter_I;
			static IntPtr id_setStartCharacter_I;
			static Delegate cb_setStartStopTransmissionEnable_Z;
			static IntPtr id_setStartStopTransmissionEnable_Z;
			static Delegate cb_setTransmitCheckDigitEnable_Z;
			static IntPtr id_setTransmitCheckDigitEnable_Z;
			static Delegate cb_setUnconventionalCode39Enable_Z;
			static IntPtr id_setUnconventionalCode39Enable_Z;

			/// <summary>
			/// Resolves the Java class once; java_class_handle keeps it for every later id_ lookup.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code39", ref java_class_handle);
				}
			}
		
			#pragma warning disable 0649
			internal static IntPtr java_class_handle;
			#pragma warning restore 0649

			/// <summary>
			/// Together with ThresholdType, this tells the properties whether the object is an
			/// exact Code39 or a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (Code39); }
			}

			/// <summary>
			/// Wraps an existing Java reference instead of creating a new Java object.
			/// </summary>
			protected Code39 (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Called by name through the getter's Register attribute. Storing the delegate in a
			/// static field means it is created once and stays reachable while Java may call it.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Entry point from Java: native__this is looked up as a Code39 wrapper, the property
			/// is read through managed dispatch, and the string is returned to Java as a new local
			/// reference.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the reference belongs to the JNI caller and must
				// not be freed by the wrapper.
				global::Com.Intermec.Aidc.Symbology.Code39 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}

			/// <summary>
			/// Handler for setCodeMark, built with an Action type because the Java setter returns
			/// void.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Takes three native arguments: the JNI environment, the Java object and the new
			/// string value.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code39 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java argument is copied into a managed string without taking ownership of
				// its reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigning through the property means a managed override of the setter runs.
				__this.CodeMark = p0;
			}

			/// <summary>
			/// Uses the same lazy, cached delegate creation as GetGetCodeMarkHandler.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// A Java-side call to isEnabled lands here and is routed to the managed IsEnabled, so
			/// an override in a subclass gives the answer.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code39 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}

			/// <summary>
			/// Each remaining handler and n_ pair repeats this shape for one boolean getter.
			/// </summary>
			static Delegate GetIsStartStopTransmissionEnabledHandler ()
			{
				if (cb_isStartStopTransmissionEnabled == null)
					cb_isStartStopTransmissionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStartStopTransmissionEnabled);
				return cb_isStartStopTransmissionEnabled;
			}

			static bool n_IsStartStopTransmissionEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code39 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsStartStopTransmissionEnabled;
			}

			static Delegate GetIsTransmitCheckDigitEnabledHandler ()
			{
				if (cb_isTransmitCheckDigitEnabled == null)
					cb_isTransmitCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransmitCheckDigitEnabled);
				return cb_isTransmitCheckDigitEnabled;
			}

			static bool n_IsTransmitCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code39 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTransmitCheckDigitEnabled;
			}

			static Delegate GetIsUnconventionalCode39EnabledHandler ()
			{
				if (cb_isUnconventionalCode39Enabled == null)
					cb_isUnconventionalCode39Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUnconventionalCode39Enabled);
				return cb_isUnconventionalCode39Enabled;
			}

			/// <summary>
			/// The last callback pair reads IsUnconventionalCode39Enabled through the wrapper on
			/// behalf of Java.
			/// </summary>
			static bool n_IsUnconventionalCode39Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code39 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUnconventionalCode39Enabled;
			}

		}
	}
}
