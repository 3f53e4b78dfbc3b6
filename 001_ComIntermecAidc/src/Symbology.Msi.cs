/*
 * Exposes the Java nested class com/intermec/aidc/Symbology$Msi to C# as properties and methods
 * that read and write its settings through JNI. Each managed getter, setter or method looks up its
 * Java method ID on first use, caches it, and then calls the Java method on the object behind
 * Handle. Calls also run the other way: each n_ method is a Java-to-managed entry point, and the
 * Get...Handler method named in the Register attribute builds and caches its delegate. The nested
 * classes MsiFid, MsiLengthMode and MsiVerifyCheckDigit hold named constants and resolve their own
 * Java class reference lazily through class_ref.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Intermec.Aidc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']"
	public partial class Symbology : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']"
		public partial class Msi : global::Java.Lang.Object {

#pragma warning disable 0169
			/// <summary>
			/// Java-to-managed entry for isEnabled: it finds the managed wrapper for the Java
			/// object and reads IsEnabled, so a managed override supplies the answer when Java
			/// calls the method.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves the incoming reference owned by the JNI call, so the
				// wrapper lookup must not release it.
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/method[@name='isEnabled' and count(parameter)=0]"
			public virtual unsafe bool IsEnabled {
				// The third Register argument names the static method that supplies the Java
				// callback delegate, and the runtime looks it up by that exact name.
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					// The method ID is resolved once and kept in id_isEnabled; IntPtr.Zero means
					// it has not been looked up yet.
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					try {

						// If the runtime type is the bound type itself, a normal virtual Java call
						// is made. A managed subclass instead gets a nonvirtual call to the bound
						// Java class's method, so an override that calls base reaches the Java
						// code and does not loop back through its own callback.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the callback delegate only once and keeps it in a static field, so every
			/// registration reuses one instance that stays reachable while Java can call it.
			/// </summary>
			static Delegate GetIsTransmitCheckDigitEnabledHandler ()
			{
				if (cb_isTransmitCheckDigitEnabled == null)
					cb_isTransmitCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransmitCheckDigitEnabled);
				return cb_isTransmitCheckDigitEnabled;
			}

			/// <summary>
			/// Entry point for Java calls to isTransmitCheckDigitEnabled. It forwards to the
			/// managed property, so subclass overrides take effect.
			/// </summary>
			static bool n_IsTransmitCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTransmitCheckDigitEnabled;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/method[@name='isTransmitCheckDigitEnabled' and count(parameter)=0]"
			public virtual unsafe bool IsTransmitCheckDigitEnabled {
				// The JNI signature ()Z means no arguments and a Java boolean result.
				[Register ("isTransmitCheckDigitEnabled", "()Z", "GetIsTransmitCheckDigitEnabledHandler")]
				get {
					if (id_isTransmitCheckDigitEnabled == IntPtr.Zero)
						id_isTransmitCheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isTransmitCheckDigitEnabled", "()Z");
					try {

						// For example, a plain Msi instance takes the cached virtual call. An
						// instance of a class derived from Msi takes the nonvirtual branch, which
						// looks up the method ID again on every call.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isTransmitCheckDigitEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransmitCheckDigitEnabled", "()Z"));
					} finally {
					}
				}
			}

#pragma warning disable 0169
			static Delegate GetGetLength1Handler ()
			{
				if (cb_getLength1 == null)
					cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
				return cb_getLength1;
			}

			/// <summary>
			/// Returns Length1 for the Java caller; it is not an override dispatch into Java, since
			/// the property getter itself chooses virtual or nonvirtual dispatch.
			/// </summary>
			static int n_GetLength1 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length1;
			}

			/// <summary>
			/// The Action shape (env, object, int) matches the (I)V signature of setLength1.
			/// </summary>
			static Delegate GetSetLength1_IHandler ()
			{
				if (cb_setLength1_I == null)
					cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
				return cb_setLength1_I;
			}

			/// <summary>
			/// p0 is the int received from Java. Assigning it to the property runs the managed
			/// setter, so an override can intercept it before it reaches Java.
			/// </summary>
			static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length1 = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/method[@name='getLength1' and count(parameter)=0]"
			public virtual unsafe int Length1 {
				// The getter and setter are registered separately, and each one has its own method
				// ID cache and callback delegate.
				[Register ("getLength1", "()I", "GetGetLength1Handler")]
				get {
					if (id_getLength1 == IntPtr.Zero)
						id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
					try {

						if (GetType () == ThresholdType)
							return  JNIEnv.CallIntMethod  (Handle, id_getLength1);
						else
							return  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
					} finally {
					}
				}
				// Setter for the Java setLength1(int). The value is passed through without any
				// range check.
				[Register ("setLength1", "(I)V", "GetSetLength1_IHandler")]
				set {
					if (id_setLength1_I == IntPtr.Zero)
						id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
					try {
						// One-slot argument buffer on the stack. It is valid only inside this
						// setter, and that is the only place it is used.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setLength1_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength1", "(I)V"), __args);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Same delegate caching as for Length1, for the getLength2 callback.
			/// </summary>
			static Delegate GetGetLength2Handler ()
			{
				if (cb_getLength2 == null)
					cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
				return cb_getLength2;
			}

			/// <summary>
			/// Forwards a Java getLength2 call to the managed Length2 property.
			/// </summary>
			static int n_GetLength2 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length2;
			}

			/// <summary>
			/// Builds and caches the delegate for Java calls to setLength2.
			/// </summary>
			static Delegate GetSetLength2_IHandler ()
			{
				if (cb_setLength2_I == null)
					cb_setLength2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength2_I);
				return cb_setLength2_I;
			}

			/// <summary>
			/// Forwards the int from Java to the managed Length2 setter.
			/// </summary>
			static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length2 = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/method[@name='getLength2' and count(parameter)=0]"
			public virtual unsafe int Length2 {
				// Property over the Java getter and setter pair getLength2 and setLength2.
				[Register ("getLength2", "()I", "GetGetLength2Handler")]
				get {
					// The getter's method ID is cached separately from the setter's.
					if (id_getLength2 == IntPtr.Zero)
						id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
					try {

						// Uses the same threshold check as the other members, so subclasses get
						// the Java implementation directly.
						if (GetType () == ThresholdType)
							return  JNIEnv.CallIntMethod  (Handle, id_getLength2);
						else
							return  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
					} finally {
					}
				}
				// Setter registration; its connector name must match GetSetLength2_IHandler
				// exactly.
				[Register ("setLength2", "(I)V", "GetSetLength2_IHandler")]
				set {
					if (id_setLength2_I == IntPtr.Zero)
						id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
					try {
						// Single int argument for setLength2, held on the stack for the duration
						// of the call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setLength2_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength2", "(I)V"), __args);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for the getLength3 callback.
			/// </summary>
			static Delegate GetGetLength3Handler ()
			{
				if (cb_getLength3 == null)
					cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
				return cb_getLength3;
			}

			/// <summary>
			/// Java-to-managed path for reading Length3.
			/// </summary>
			static int n_GetLength3 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length3;
			}

			/// <summary>
			/// Delegate cache for the setLength3 callback.
			/// </summary>
			static Delegate GetSetLength3_IHandler ()
			{
				if (cb_setLength3_I == null)
					cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
				return cb_setLength3_I;
			}

			/// <summary>
			/// Java-to-managed path for writing Length3.
			/// </summary>
			static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length3 = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/method[@name='getLength3' and count(parameter)=0]"
			public virtual unsafe int Length3 {
				// Length3 follows the same get and set pattern as Length1 and Length2.
				[Register ("getLength3", "()I", "GetGetLength3Handler")]
				get {
					if (id_getLength3 == IntPtr.Zero)
						id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
					try {

						// Virtual or nonvirtual dispatch, chosen by the runtime type.
						if (GetType () == ThresholdType)
							return  JNIEnv.CallIntMethod  (Handle, id_getLength3);
						else
							return  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
					} finally {
					}
				}
				[Register ("setLength3", "(I)V", "GetSetLength3_IHandler")]
				set {
					// The setter's method ID is resolved on first assignment.
					if (id_setLength3_I == IntPtr.Zero)
						id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
					try {
						// Stack buffer holding the single int argument.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setLength3_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength3", "(I)V"), __args);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for the getLengthMode callback.
			/// </summary>
			static Delegate GetGetLengthModeHandler ()
			{
				if (cb_getLengthMode == null)
					cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
				return cb_getLengthMode;
			}

			/// <summary>
			/// Returns the managed LengthMode value to the Java caller.
			/// </summary>
			static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LengthMode;
			}

			/// <summary>
			/// Delegate cache for the setLengthMode callback.
			/// </summary>
			static Delegate GetSetLengthMode_IHandler ()
			{
				if (cb_setLengthMode_I == null)
					cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
				return cb_setLengthMode_I;
			}

			/// <summary>
			/// Any int from Java is forwarded as is; nothing here limits it to the MsiLengthMode
			/// constants.
			/// </summary>
			static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LengthMode = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/method[@name='getLengthMode' and count(parameter)=0]"
			public virtual unsafe int LengthMode {
				// LengthMode is a plain int on both sides of the binding.
				[Register ("getLengthMode", "()I", "GetGetLengthModeHandler")]
				get {
					if (id_getLengthMode == IntPtr.Zero)
						id_getLengthMode = JNIEnv.GetMethodID (class_ref, "getLengthMode", "()I");
					try {

						// Same dispatch rule as the other getters.
						if (GetType () == ThresholdType)
							return  JNIEnv.CallIntMethod  (Handle, id_getLengthMode);
						else
							return  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLengthMode", "()I"));
					} finally {
					}
				}
				[Register ("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
				set {
					// The setter's method ID is looked up lazily on first use.
					if (id_setLengthMode_I == IntPtr.Zero)
						id_setLengthMode_I = JNIEnv.GetMethodID (class_ref, "setLengthMode", "(I)V");
					try {
						// The new mode is passed to Java as a single int argument.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setLengthMode_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthMode", "(I)V"), __args);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Func returns IntPtr because the Java String result crosses JNI as an object
			/// reference.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Entry point for Java reads of the user-defined symbology ID.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the managed string into a new Java string reference, which is returned to
				// the Java caller.
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			/// <summary>
			/// Delegate cache for the string setter callback; the name encodes the
			/// Ljava/lang/String; parameter.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// native_p0 is a Java string reference owned by the caller.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer converts the string to managed form without deleting the caller's
				// reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public virtual unsafe string UserDefinedSymbologyId {
				// Signature ()Ljava/lang/String;: no arguments, and the result is a Java String.
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					try {

						// TransferLocalRef hands the returned local reference to GetString, which
						// releases it after converting. Without that, repeated reads would pile up
						// local references.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Setter for the Java setUserDefinedSymbologyId(String).
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// The Java string is created before the try block, so the finally block can
					// always delete it, even if the Java call throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						// The argument slot holds the new Java string reference, not the managed
						// string.
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Frees the local reference made by NewString. After the call returns,
						// Java no longer needs it from this frame.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for the getVerifyCheckDigit callback.
			/// </summary>
			static Delegate GetGetVerifyCheckDigitHandler ()
			{
				if (cb_getVerifyCheckDigit == null)
					cb_getVerifyCheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerifyCheckDigit);
				return cb_getVerifyCheckDigit;
			}

			/// <summary>
			/// Returns the managed VerifyCheckDigit value to Java.
			/// </summary>
			static int n_GetVerifyCheckDigit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.VerifyCheckDigit;
			}

			/// <summary>
			/// Delegate cache for the setVerifyCheckDigit callback.
			/// </summary>
			static Delegate GetSetVerifyCheckDigit_IHandler ()
			{
				if (cb_setVerifyCheckDigit_I == null)
					cb_setVerifyCheckDigit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVerifyCheckDigit_I);
				return cb_setVerifyCheckDigit_I;
			}

			/// <summary>
			/// Forwards an int from Java to the managed VerifyCheckDigit setter.
			/// </summary>
			static void n_SetVerifyCheckDigit_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.VerifyCheckDigit = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/method[@name='getVerifyCheckDigit' and count(parameter)=0]"
			public virtual unsafe int VerifyCheckDigit {
				// VerifyCheckDigit is exposed as an int, the same type as the MsiVerifyCheckDigit
				// constants.
				[Register ("getVerifyCheckDigit", "()I", "GetGetVerifyCheckDigitHandler")]
				get {
					if (id_getVerifyCheckDigit == IntPtr.Zero)
						id_getVerifyCheckDigit = JNIEnv.GetMethodID (class_ref, "getVerifyCheckDigit", "()I");
					try {

						// Virtual call for Msi itself, nonvirtual call for subclasses.
						if (GetType () == ThresholdType)
							return  JNIEnv.CallIntMethod  (Handle, id_getVerifyCheckDigit);
						else
							return  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerifyCheckDigit", "()I"));
					} finally {
					}
				}
				// Setter registration with signature (I)V.
				[Register ("setVerifyCheckDigit", "(I)V", "GetSetVerifyCheckDigit_IHandler")]
				set {
					if (id_setVerifyCheckDigit_I == IntPtr.Zero)
						id_setVerifyCheckDigit_I = JNIEnv.GetMethodID (class_ref, "setVerifyCheckDigit", "(I)V");
					try {
						// Stack argument buffer for the int value.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setVerifyCheckDigit_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerifyCheckDigit", "(I)V"), __args);
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// SetEnable is a method, not a property, so it has only this one callback. IsEnabled
			/// supplies the read side.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Forwards the Java boolean to the managed SetEnable, so overrides apply.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Method ID for setEnable(boolean), resolved once.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool becomes a JValue that matches the Z parameter.
					__args [0] = new JValue (p0);
					// Direct call for the bound type, nonvirtual call for derived types.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for the setTransmitCheckDigitEnable callback.
			/// </summary>
			static Delegate GetSetTransmitCheckDigitEnable_ZHandler ()
			{
				if (cb_setTransmitCheckDigitEnable_Z == null)
					cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransmitCheckDigitEnable_Z);
				return cb_setTransmitCheckDigitEnable_Z;
			}

			/// <summary>
			/// Java-to-managed path for SetTransmitCheckDigitEnable.
			/// </summary>
			static void n_SetTransmitCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Msi __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTransmitCheckDigitEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/method[@name='setTransmitCheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
			public virtual unsafe void SetTransmitCheckDigitEnable (bool p0)
			{
				// Method ID for setTransmitCheckDigitEnable(boolean), looked up on the first call.
				if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
					id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The boolean flag is the single JNI argument.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTransmitCheckDigitEnable_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
				} finally {
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Msi$Fid", DoNotGenerateAcw=true)]
			public class MsiFid : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='Fid']/field[@name='CHECK_DIGIT_TRANSMISSION']"
				[Register ("CHECK_DIGIT_TRANSMISSION")]
				public const sbyte CheckDigitTransmission = (sbyte) 84;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='Fid']/field[@name='CHECK_DIGIT_VERIFICATION']"
				[Register ("CHECK_DIGIT_VERIFICATION")]
				public const sbyte CheckDigitVerification = (sbyte) 76;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='Fid']/field[@name='LENGTH_1']"
				[Register ("LENGTH_1")]
				public const sbyte Length1 = (sbyte) 80;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='Fid']/field[@name='LENGTH_2']"
				[Register ("LENGTH_2")]
				public const sbyte Length2 = (sbyte) 81;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='Fid']/field[@name='LENGTH_3']"
				[Register ("LENGTH_3")]
				public const sbyte Length3 = (sbyte) 82;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='Fid']/field[@name='LENGTH_MODE']"
				[Register ("LENGTH_MODE")]
				public const sbyte LengthMode = (sbyte) 83;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;

				/// <summary>
				/// Holds the Java class reference once it is found; FindClass fills it on the first
				/// access of class_ref and reuses it afterwards. The sbyte constants above are
				/// compile-time values tied by Register to the Java fields of the same names.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Msi$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// ThresholdClass and ThresholdType are what the base class compares against when
				/// it chooses virtual or nonvirtual calls for MsiFid.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (MsiFid); }
				}

				/// <summary>
				/// Wraps an existing Java object; transfer says whether this wrapper takes over the
				/// reference.
				/// </summary>
				protected MsiFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='LengthMode']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Msi$LengthMode", DoNotGenerateAcw=true)]
			public class MsiLengthMode : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='LengthMode']/field[@name='LENGTH_1_2_3_FIXED']"
				[Register ("LENGTH_1_2_3_FIXED")]
				public const int Length123Fixed = (int) 1;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='LengthMode']/field[@name='LENGTH_1_MINIMUM']"
				[Register ("LENGTH_1_MINIMUM")]
				public const int Length1Minimum = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='LengthMode']/field[@name='LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM']"
				[Register ("LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM")]
				public const int Length1MinimumLength2Maximum = (int) 2;

				/// <summary>
				/// Class reference cache for Symbology$Msi$LengthMode, filled on first use.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Msi$LengthMode", ref java_class_handle);
					}
				}

				/// <summary>
				/// The Java class used for nonvirtual dispatch on MsiLengthMode instances.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The managed type the runtime type is compared with; instances of exactly this
				/// type count as the bound type.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (MsiLengthMode); }
				}

				/// <summary>
				/// Used to wrap a Java LengthMode object that already exists, rather than creating
				/// one.
				/// </summary>
				protected MsiLengthMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor method ID, cached after the first construction of an exact
				/// MsiLengthMode.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Msi_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='LengthMode']/constructor[@name='Symbology.Msi.LengthMode' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Msi']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Msi;)V", "")]
				public unsafe MsiLengthMode (global::Com.Intermec.Aidc.Symbology.Msi __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// If a Java peer handle is already present, the constructor returns without
					// creating a second Java object.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						// The Java constructor takes the enclosing Msi object as its single
						// argument, passed as its Java reference.
						__args [0] = new JValue (__self);
						// A managed subclass must create its own Java type, so the constructor is
						// looked up by the subclass's JNI name. The parameter type comes from the
						// JNI name of the class that encloses that subclass.
						if (GetType () != typeof (MsiLengthMode)) {
							// StartCreateInstance allocates the Java object, and SetHandle takes
							// ownership of the returned local reference.
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// FinishCreateInstance runs the Java constructor on the object
							// allocated above, using the same signature and arguments.
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							// Returning here skips the direct construction path below.
							return;
						}

						// Constructor ID for <init>(Symbology$Msi), resolved once against
						// class_ref.
						if (id_ctor_Lcom_intermec_aidc_Symbology_Msi_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Msi_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Msi;)V");
						// An exact MsiLengthMode is allocated from the bound Java class using the
						// cached constructor ID.
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Msi_, __args),
								JniHandleOwnership.TransferLocalRef);
						// Completes construction by running <init> with the enclosing Msi
						// argument.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Msi_, __args);
					} finally {
					}
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='VerifyCheckDigit']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Msi$VerifyCheckDigit", DoNotGenerateAcw=true)]
			public partial class MsiVerifyCheckDigit : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='VerifyCheckDigit']/field[@name='DOUBLE_MODULO_10']"
				[Register ("DOUBLE_MODULO_10")]
				public const int DoubleModulo10 = (int) 2;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Msi']/class[@name='VerifyCheckDigit']/field[@name='MODULO_10']"
				[Register ("MODULO_10")]
				public const int Modulo10 = (int) 1;

				/// <summary>
				/// Class reference cache for Symbology$Msi$VerifyCheckDigit; class_ref fills it on
				/// first access.
				/// </summary>
				internal static IntPtr java_class_handle;
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Msi_;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Msi$VerifyCheckDigit", ref java_class_handle);
					}
				}

				/// <summary>
				/// Java class used by the base class for nonvirtual dispatch.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Managed type that counts as the bound type in dispatch checks.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (MsiVerifyCheckDigit); }
				}

				/// <summary>
				/// Wraps an existing Java VerifyCheckDigit object using the given handle ownership.
				/// </summary>
				protected MsiVerifyCheckDigit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
		}
	}
}
