/*
 * Binds a Java class for the Plessey scanner symbology to C# through JNI, exposing its code mark,
 * enable flags and three length settings as properties. Each getter or setter caches a JNI method
 * ID in a static field on first use. It then calls Java virtually when the object is exactly
 * `Plessey`, or non-virtually against `ThresholdClass` for a managed subclass. In the other
 * direction, static `n_` callbacks let Java reach managed overrides. Each looks up the `Plessey`
 * wrapper for the Java object and forwards to the property. The `Get...Handler` methods create
 * those callbacks once, and the `Register` attributes name them by string.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']"
	public partial class Symbology {
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Plessey", DoNotGenerateAcw=true)]
		public partial class Plessey : global::Java.Lang.Object {
			/// <summary>
			/// Static slot where `FindClass` caches the Java class handle. All `Plessey` instances
			/// share it, and it hides the member of the same name in `Java.Lang.Object`.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves `com/intermec/aidc/Symbology$Plessey` on the first read and returns
					// the cached handle afterwards. Every method ID below is looked up against
					// this class.
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Plessey", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class used for non-virtual calls. It lets a managed subclass still reach the
			/// Java implementation of each method.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Each accessor compares `GetType()` with this. For example, an instance of a managed
			/// class derived from `Plessey` gives a different type, so the non-virtual path is
			/// taken.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Plessey); }
			}

			/// <summary>
			/// Called by the runtime to wrap an existing Java `Plessey`; `transfer` decides whether
			/// this wrapper owns and later releases `javaReference`.
			/// </summary>
			protected Plessey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='getCodeMark' and count(parameter)=0]"
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate Java uses to call `getCodeMark` on a managed peer and
			/// keeps it in `cb_getCodeMark` so it stays alive and is built only once.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Invoked from Java; the returned `IntPtr` is a Java string reference, not a managed
			/// object.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				// Borrows the Java `this` reference (`DoNotTransfer`), so the wrapper lookup
				// leaves the caller's reference intact.
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the virtual property so a managed override wins, then converts the result
				// into a new Java string for the caller.
				return JNIEnv.NewString (__this.CodeMark);
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes the new code mark as a string reference, which is converted and assigned
			/// through the virtual setter.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument reference is owned by the Java caller, so it is read without taking
				// ownership.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169
			/// <summary>
			/// Method IDs for the `CodeMark` getter and setter start as `IntPtr.Zero` and are
			/// filled on first use; zero is the sentinel that triggers the lookup.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// The lookup happens on first access only. A wrong name or signature string
					// here makes the JNI lookup fail rather than compile-time checking catching
					// it.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					try {
						// `TransferLocalRef` hands the returned Java string reference to
						// `GetString`, which converts it and releases the reference. That prevents
						// a local reference leak per read.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// Creates a Java string from `value`; this local reference is owned here and
					// must be released below.
					IntPtr native_value = JNIEnv.NewString (value);
					// The `try` starts right after the allocation so the release in `finally` runs
					// even if the Java method throws.
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Releases the temporary Java string; the Java side keeps its own
						// reference if it stored the value.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='isEnabled' and count(parameter)=0]"
			static Delegate cb_isEnabled;
#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for the Java-to-managed `isEnabled` callback; the name is
			/// referenced from the getter's `Register` attribute.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Java-side entry for `isEnabled`; returns whatever the virtual `IsEnabled` property
			/// yields for the wrapped object.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169
			/// <summary>
			/// Cached ID for `isEnabled()`, signature `()Z`, filled on the first read of
			/// `IsEnabled`.
			/// </summary>
			static IntPtr id_isEnabled;
			public virtual unsafe bool IsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					try {
						// A plain `bool` result needs no reference cleanup, which is why the
						// `finally` block is empty.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='isTransmitCheckDigitEnabled' and count(parameter)=0]"
			static Delegate cb_isTransmitCheckDigitEnabled;
#pragma warning disable 0169
			static Delegate GetIsTransmitCheckDigitEnabledHandler ()
			{
				if (cb_isTransmitCheckDigitEnabled == null)
					cb_isTransmitCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransmitCheckDigitEnabled);
				return cb_isTransmitCheckDigitEnabled;
			}

			static bool n_IsTransmitCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTransmitCheckDigitEnabled;
			}
#pragma warning restore 0169
			static IntPtr id_isTransmitCheckDigitEnabled;
			public virtual unsafe bool IsTransmitCheckDigitEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='isTransmitCheckDigitEnabled' and count(parameter)=0]"
				[Register ("isTransmitCheckDigitEnabled", "()Z", "GetIsTransmitCheckDigitEnabledHandler")]
				get {
					if (id_isTransmitCheckDigitEnabled == IntPtr.Zero)
						id_isTransmitCheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isTransmitCheckDigitEnabled", "()Z");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod (Handle, id_isTransmitCheckDigitEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransmitCheckDigitEnabled", "()Z"));
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='isUnconventionalStopEnabled' and count(parameter)=0]"
			static Delegate cb_isUnconventionalStopEnabled;
#pragma warning disable 0169
			/// <summary>
			/// Delegate for Java calls to `isUnconventionalStopEnabled`, created once and held
			/// statically.
			/// </summary>
			static Delegate GetIsUnconventionalStopEnabledHandler ()
			{
				if (cb_isUnconventionalStopEnabled == null)
					cb_isUnconventionalStopEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUnconventionalStopEnabled);
				return cb_isUnconventionalStopEnabled;
			}

			static bool n_IsUnconventionalStopEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUnconventionalStopEnabled;
			}
#pragma warning restore 0169
			/// <summary>
			/// Cached method ID for `isUnconventionalStopEnabled()`, zero until the getter first
			/// runs.
			/// </summary>
			static IntPtr id_isUnconventionalStopEnabled;
			public virtual unsafe bool IsUnconventionalStopEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='isUnconventionalStopEnabled' and count(parameter)=0]"
				[Register ("isUnconventionalStopEnabled", "()Z", "GetIsUnconventionalStopEnabledHandler")]
				get {
					if (id_isUnconventionalStopEnabled == IntPtr.Zero)
						id_isUnconventionalStopEnabled = JNIEnv.GetMethodID (class_ref, "isUnconventionalStopEnabled", "()Z");
					try {
						// A subclass instance takes the non-virtual branch, which looks the method
						// ID up on `ThresholdClass` on each call instead of using the cached
						// field.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod (Handle, id_isUnconventionalStopEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUnconventionalStopEnabled", "()Z"));
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='getLength1' and count(parameter)=0]"
			static Delegate cb_getLength1;
#pragma warning disable 0169
			/// <summary>
			/// Delegate for the `getLength1` callback; `Func&lt;IntPtr, IntPtr, int&gt;` matches a
			/// JNI method taking no arguments and returning `int`.
			/// </summary>
			static Delegate GetGetLength1Handler ()
			{
				if (cb_getLength1 == null)
					cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
				return cb_getLength1;
			}

			/// <summary>
			/// Returns the managed `Length1` value to Java unchanged; no range checking happens on
			/// this side.
			/// </summary>
			static int n_GetLength1 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length1;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='setLength1' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate cb_setLength1_I;
#pragma warning disable 0169
			static Delegate GetSetLength1_IHandler ()
			{
				if (cb_setLength1_I == null)
					cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
				return cb_setLength1_I;
			}

			/// <summary>
			/// Java's `int` argument is assigned directly to `Length1`, going through any managed
			/// override of the setter.
			/// </summary>
			static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length1 = p0;
			}
#pragma warning restore 0169
			/// <summary>
			/// Method IDs for the `Length1` accessors; getter and setter are cached independently,
			/// so each is filled on its own first use.
			/// </summary>
			static IntPtr id_getLength1;
			static IntPtr id_setLength1_I;
			public virtual unsafe int Length1 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='getLength1' and count(parameter)=0]"
				[Register ("getLength1", "()I", "GetGetLength1Handler")]
				get {
					// `()I` is the JNI signature for a no-argument method returning `int`; it must
					// match the Java declaration exactly.
					if (id_getLength1 == IntPtr.Zero)
						id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
					try {
						// `CallIntMethod` returns the Java `int` directly as a C# `int`, so no
						// conversion or cleanup is needed.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod (Handle, id_getLength1);
						else
							return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='setLength1' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setLength1", "(I)V", "GetSetLength1_IHandler")]
				set {
					// `(I)V` is the JNI signature for a method taking an `int` and returning
					// nothing.
					if (id_setLength1_I == IntPtr.Zero)
						id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
					try {
						JValue* __args = stackalloc JValue [1];
						// The `int` is stored by value in the `JValue` slot, so unlike the string
						// setters no JNI reference is created or deleted.
						__args [0] = new JValue (value);
						// For example, setting `Length1 = 10` on an exact `Plessey` instance calls
						// Java's `setLength1(10)` virtually; on a subclass instance it calls
						// `Plessey`'s own Java implementation.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setLength1_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength1", "(I)V"), __args);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='getLength2' and count(parameter)=0]"
			static Delegate cb_getLength2;
#pragma warning disable 0169
			/// <summary>
			/// Creates and caches the delegate for the Java `getLength2` callback, following the
			/// same pattern as `Length1`.
			/// </summary>
			static Delegate GetGetLength2Handler ()
			{
				if (cb_getLength2 == null)
					cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
				return cb_getLength2;
			}

			static int n_GetLength2 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length2;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='setLength2' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate cb_setLength2_I;
#pragma warning disable 0169
			/// <summary>
			/// Delegate for the `setLength2(int)` callback; the `Action` type means no return value
			/// goes back to Java.
			/// </summary>
			static Delegate GetSetLength2_IHandler ()
			{
				if (cb_setLength2_I == null)
					cb_setLength2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength2_I);
				return cb_setLength2_I;
			}

			/// <summary>
			/// Forwards Java's `int` argument into the virtual `Length2` setter on the wrapped
			/// object.
			/// </summary>
			static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length2 = p0;
			}
#pragma warning restore 0169
			static IntPtr id_getLength2;
			static IntPtr id_setLength2_I;
			/// <summary>
			/// Reads and writes `getLength2`/`setLength2` on the Java object. Each accessor caches
			/// its own method ID.
			/// </summary>
			public virtual unsafe int Length2 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='getLength2' and count(parameter)=0]"
				[Register ("getLength2", "()I", "GetGetLength2Handler")]
				get {
					if (id_getLength2 == IntPtr.Zero)
						id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod (Handle, id_getLength2);
						else
							return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='setLength2' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setLength2", "(I)V", "GetSetLength2_IHandler")]
				set {
					if (id_setLength2_I == IntPtr.Zero)
						id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);
						// Same dispatch rule as the other setters: exact type gets a virtual call,
						// a subclass gets the non-virtual Java implementation.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setLength2_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength2", "(I)V"), __args);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='getLength3' and count(parameter)=0]"
			static Delegate cb_getLength3;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate for Java calls to `getLength3` once and stores it in
			/// `cb_getLength3`.
			/// </summary>
			static Delegate GetGetLength3Handler ()
			{
				if (cb_getLength3 == null)
					cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
				return cb_getLength3;
			}

			static int n_GetLength3 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length3;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Plessey']/method[@name='setLength3' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate cb_setLength3_I;
#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for the `setLength3(int)` callback in `cb_setLength3_I` on first
			/// request.
			/// </summary>
			static Delegate GetSetLength3_IHandler ()
			{
				if (cb_setLength3_I == null)
					cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
				return cb_setLength3_I;
			}
#pragma warning restore 0169
			static IntPtr id_getLength3;
			static IntPtr id_setLength3_I;

			static Delegate cb_getLengthMode;
			static Delegate cb_setLengthMode_I;
			static IntPtr id_getLengthMode;
			static IntPtr id_setLengthMode_I;

			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;

			static Delegate cb_setTransmitCheckDigitEnable_Z;
			static IntPtr id_setTransmitCheckDigitEnable_Z;

			static Delegate cb_setUnconventionalStopEnable_Z;
			static IntPtr id_setUnconventionalStopEnable_Z;
		}
	}
}
