/*
 * Exposes settings of a Java object as managed properties and lets Java call back into managed
 * overrides of them, all through JNI. Each getter or setter looks up its Java method ID once and
 * caches it, then makes either a normal virtual call or, when the managed object is a subclass of
 * the bound type, a nonvirtual call fixed to ThresholdClass. The static Get...Handler methods
 * named in each Register attribute build and cache a delegate to a matching n_ method. Java
 * invokes that delegate, which finds the managed peer of the Java reference and reads or writes
 * the same virtual property. String values cross as JNI local references that are released on the
 * managed side once converted; the boolean properties are read-only, while the string and int
 * properties have both directions.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public partial class Symbology
	{
		public partial class Code128
		{
			/// <summary>
			/// Reads and writes the Java string through getFnc1Conversion and setFnc1Conversion;
			/// there is no backing field, so every access converts the value again.
			/// </summary>
			public unsafe virtual global::System.String Fnc1Conversion {
				// The Register attribute ties this getter to the Java name and the JNI signature
				// "()Ljava/lang/String;", meaning no arguments and a java.lang.String result; the
				// third string names the connector used when Java calls a managed override.
				[Register ("getFnc1Conversion", "()Ljava/lang/String;", "GetGetFnc1ConversionHandler")]
				get {
					// IntPtr.Zero marks an ID not yet looked up, so only the first access pays for
					// GetMethodID and later calls reuse the cached value.
					if (id_getFnc1Conversion == IntPtr.Zero)
						id_getFnc1Conversion = JNIEnv.GetMethodID (class_ref, "getFnc1Conversion", "()Ljava/lang/String;");
					// GetString with TransferLocalRef takes ownership of the local reference
					// returned by the call and deletes it after copying the characters, so the
					// getter leaves no JNI reference behind.
					try {
						// An exact ThresholdType instance can use a plain virtual call. For a
						// managed subclass, a virtual call would dispatch to the Java-side
						// override, which forwards back into the managed override, and a base call
						// from there would loop; the nonvirtual call runs ThresholdClass's own
						// method instead. Its method ID is fetched on every call rather than
						// cached.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFnc1Conversion), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFnc1Conversion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Signature "(Ljava/lang/String;)V" means one string argument and no result.
				[Register ("setFnc1Conversion", "(Ljava/lang/String;)V", "GetSetFnc1Conversion_Ljava_lang_String_Handler")]
				set {
					// Setter IDs are cached separately from getter IDs, so reading the property
					// never fills this one in.
					if (id_setFnc1Conversion_Ljava_lang_String_ == IntPtr.Zero)
						id_setFnc1Conversion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFnc1Conversion", "(Ljava/lang/String;)V");
					// The managed string is copied into a new Java string whose local reference
					// this setter owns; it must stay valid until the Java call returns and is
					// freed in the finally block.
					IntPtr native_value = JNIEnv.NewString (value);
					// One JValue slot on the stack forms the argument array for the JNI call; it
					// dies with this frame, so nothing has to be freed for it.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					try {
						// Same dispatch choice as the getter: virtual for an exact instance,
						// nonvirtual on ThresholdClass for a managed subclass.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setFnc1Conversion_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFnc1Conversion", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Freeing here runs even if the Java call throws, so each assignment
						// leaves no local reference behind.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Register attribute on the GS1_128CodeMark getter; the runtime
			/// calls it when a Java subclass needs native methods bound, and the returned delegate
			/// is what Java invokes.
			/// </summary>
			static Delegate GetGetGS1_128CodeMarkHandler ()
			{
				// The delegate is created once and held in a static field, which also keeps it
				// reachable so it is not collected while native code may still call it.
				if (cb_getGS1_128CodeMark == null)
					cb_getGS1_128CodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGS1_128CodeMark);
				return cb_getGS1_128CodeMark;
			}

			/// <summary>
			/// Entry point from Java: jnienv is the calling thread's JNI environment and
			/// native__this the Java object whose getter ran.
			/// </summary>
			static IntPtr n_GetGS1_128CodeMark (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves the incoming reference owned by the Java caller. The lookup
				// yields the managed peer, so the virtual property read below reaches any managed
				// override.
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result is turned into a new Java string whose local reference is
				// handed back as the Java method's return value.
				return JNIEnv.NewString (__this.GS1_128CodeMark);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Setter connector; the Action shape matches a void Java method that takes the object
			/// and one reference argument.
			/// </summary>
			static Delegate GetSetGS1_128CodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setGS1_128CodeMark_Ljava_lang_String_ == null)
					cb_setGS1_128CodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGS1_128CodeMark_Ljava_lang_String_);
				return cb_setGS1_128CodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// native_p0 is the Java string passed to setGS1_128CodeMark by the Java caller.
			/// </summary>
			static void n_SetGS1_128CodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the argument still belongs to the Java caller; only its
				// characters are copied into p0.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigning through the virtual property runs a managed override if one exists, or
				// else the base setter, which for a subclass calls Java nonvirtually and so does
				// not re-enter this connector.
				__this.GS1_128CodeMark = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// String property bound to getGS1_128CodeMark and setGS1_128CodeMark, following the
			/// same lookup, dispatch and reference rules as Fnc1Conversion.
			/// </summary>
			public unsafe virtual global::System.String GS1_128CodeMark {
				[Register ("getGS1_128CodeMark", "()Ljava/lang/String;", "GetGetGS1_128CodeMarkHandler")]
				get {
					// Cached once; the nonvirtual branch below does its own lookup each call.
					if (id_getGS1_128CodeMark == IntPtr.Zero)
						id_getGS1_128CodeMark = JNIEnv.GetMethodID (class_ref, "getGS1_128CodeMark", "()Ljava/lang/String;");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGS1_128CodeMark), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGS1_128CodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setGS1_128CodeMark", "(Ljava/lang/String;)V", "GetSetGS1_128CodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setGS1_128CodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setGS1_128CodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGS1_128CodeMark", "(Ljava/lang/String;)V");
					// New Java string for the argument, released in the finally block after the
					// call.
					IntPtr native_value = JNIEnv.NewString (value);
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setGS1_128CodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGS1_128CodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Releases the argument reference whether or not setGS1_128CodeMark threw.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Getter connector for GS1_128UserDefinedSymbologyId, built once and cached like the
			/// others.
			/// </summary>
			static Delegate GetGetGS1_128UserDefinedSymbologyIdHandler ()
			{
				if (cb_getGS1_128UserDefinedSymbologyId == null)
					cb_getGS1_128UserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGS1_128UserDefinedSymbologyId);
				return cb_getGS1_128UserDefinedSymbologyId;
			}

			/// <summary>
			/// Called from Java to read the value through the managed property, so a managed
			/// override's result is what Java sees.
			/// </summary>
			static IntPtr n_GetGS1_128UserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a fresh Java string local reference to the Java caller.
				return JNIEnv.NewString (__this.GS1_128UserDefinedSymbologyId);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Setter connector for the same property; cached after the first request.
			/// </summary>
			static Delegate GetSetGS1_128UserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setGS1_128UserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setGS1_128UserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGS1_128UserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setGS1_128UserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes the new value as native_p0; the reference is only read here, never
			/// deleted.
			/// </summary>
			static void n_SetGS1_128UserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Goes through the virtual setter so managed overrides see values written from
				// Java.
				__this.GS1_128UserDefinedSymbologyId = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// String property bound to getGS1_128UserDefinedSymbologyId and
			/// setGS1_128UserDefinedSymbologyId, using the same pattern as the two string
			/// properties above.
			/// </summary>
			public unsafe virtual global::System.String GS1_128UserDefinedSymbologyId {
				[Register ("getGS1_128UserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetGS1_128UserDefinedSymbologyIdHandler")]
				get {
					if (id_getGS1_128UserDefinedSymbologyId == IntPtr.Zero)
						id_getGS1_128UserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getGS1_128UserDefinedSymbologyId", "()Ljava/lang/String;");
					try {
						// Virtual for an exact instance, nonvirtual on ThresholdClass otherwise,
						// to avoid re-entering a managed override.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGS1_128UserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGS1_128UserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setGS1_128UserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetGS1_128UserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setGS1_128UserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setGS1_128UserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGS1_128UserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// Converted argument; its local reference is owned here until the finally
					// block deletes it.
					IntPtr native_value = JNIEnv.NewString (value);
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setGS1_128UserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGS1_128UserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Boolean connector: the Func returns bool, which the runtime marshals as the JNI
			/// boolean result.
			/// </summary>
			static Delegate GetIsConcatenateISBTCodesEnabledHandler ()
			{
				if (cb_isConcatenateISBTCodesEnabled == null)
					cb_isConcatenateISBTCodesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConcatenateISBTCodesEnabled);
				return cb_isConcatenateISBTCodesEnabled;
			}

			/// <summary>
			/// Reads through the virtual property so a managed override supplies the value Java
			/// receives.
			/// </summary>
			static bool n_IsConcatenateISBTCodesEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsConcatenateISBTCodesEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only here: only the getter with signature "()Z" is bound, Z being the JNI code
			/// for boolean.
			/// </summary>
			public virtual unsafe bool IsConcatenateISBTCodesEnabled {
				[Register ("isConcatenateISBTCodesEnabled", "()Z", "GetIsConcatenateISBTCodesEnabledHandler")]
				get {
					if (id_isConcatenateISBTCodesEnabled == IntPtr.Zero)
						id_isConcatenateISBTCodesEnabled = JNIEnv.GetMethodID (class_ref, "isConcatenateISBTCodesEnabled", "()Z");
					try {
						// CallBooleanMethod returns the primitive directly, so there is no
						// reference to release and the finally block has nothing to do.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isConcatenateISBTCodesEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConcatenateISBTCodesEnabled", "()Z"));
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for isEnabled, cached in cb_isEnabled after the first request.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards Java's call to the managed property, reaching a subclass override if
				// present.
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only boolean bound to isEnabled with signature "()Z".
			/// </summary>
			public virtual unsafe bool IsEnabled {
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					try {
						// Same dispatch rule; the nonvirtual path looks up its method ID on every
						// call.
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
			/// Connector for isGS1_128Enabled; the delegate is created at most once and then
			/// reused.
			/// </summary>
			static Delegate GetIsGS1_128EnabledHandler ()
			{
				if (cb_isGS1_128Enabled == null)
					cb_isGS1_128Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGS1_128Enabled);
				return cb_isGS1_128Enabled;
			}

			static bool n_IsGS1_128Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsGS1_128Enabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only boolean bound to isGS1_128Enabled.
			/// </summary>
			public virtual unsafe bool IsGS1_128Enabled {
				[Register ("isGS1_128Enabled", "()Z", "GetIsGS1_128EnabledHandler")]
				get {
					if (id_isGS1_128Enabled == IntPtr.Zero)
						id_isGS1_128Enabled = JNIEnv.GetMethodID (class_ref, "isGS1_128Enabled", "()Z");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isGS1_128Enabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGS1_128Enabled", "()Z"));
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for isGS1_128IdentifierEnabled, cached like the others.
			/// </summary>
			static Delegate GetIsGS1_128IdentifierEnabledHandler ()
			{
				if (cb_isGS1_128IdentifierEnabled == null)
					cb_isGS1_128IdentifierEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGS1_128IdentifierEnabled);
				return cb_isGS1_128IdentifierEnabled;
			}

			static bool n_IsGS1_128IdentifierEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsGS1_128IdentifierEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only boolean bound to isGS1_128IdentifierEnabled.
			/// </summary>
			public virtual unsafe bool IsGS1_128IdentifierEnabled {
				[Register ("isGS1_128IdentifierEnabled", "()Z", "GetIsGS1_128IdentifierEnabledHandler")]
				get {
					if (id_isGS1_128IdentifierEnabled == IntPtr.Zero)
						id_isGS1_128IdentifierEnabled = JNIEnv.GetMethodID (class_ref, "isGS1_128IdentifierEnabled", "()Z");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isGS1_128IdentifierEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGS1_128IdentifierEnabled", "()Z"));
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for isGTINcompliantEnabled; the cached delegate also stays reachable for
			/// native callers.
			/// </summary>
			static Delegate GetIsGTINcompliantEnabledHandler ()
			{
				if (cb_isGTINcompliantEnabled == null)
					cb_isGTINcompliantEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGTINcompliantEnabled);
				return cb_isGTINcompliantEnabled;
			}

			static bool n_IsGTINcompliantEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsGTINcompliantEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only boolean bound to isGTINcompliantEnabled.
			/// </summary>
			public virtual unsafe bool IsGTINcompliantEnabled {
				[Register ("isGTINcompliantEnabled", "()Z", "GetIsGTINcompliantEnabledHandler")]
				get {
					if (id_isGTINcompliantEnabled == IntPtr.Zero)
						id_isGTINcompliantEnabled = JNIEnv.GetMethodID (class_ref, "isGTINcompliantEnabled", "()Z");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isGTINcompliantEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGTINcompliantEnabled", "()Z"));
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for isISBT128Enabled.
			/// </summary>
			static Delegate GetIsISBT128EnabledHandler ()
			{
				if (cb_isISBT128Enabled == null)
					cb_isISBT128Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsISBT128Enabled);
				return cb_isISBT128Enabled;
			}

			static bool n_IsISBT128Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsISBT128Enabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only boolean bound to isISBT128Enabled.
			/// </summary>
			public virtual unsafe bool IsISBT128Enabled {
				[Register ("isISBT128Enabled", "()Z", "GetIsISBT128EnabledHandler")]
				get {
					if (id_isISBT128Enabled == IntPtr.Zero)
						id_isISBT128Enabled = JNIEnv.GetMethodID (class_ref, "isISBT128Enabled", "()Z");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isISBT128Enabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isISBT128Enabled", "()Z"));
					} finally {
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Int connector: the Func returns the Java int result as a plain int, with no
			/// conversion.
			/// </summary>
			static Delegate GetGetLength1Handler ()
			{
				if (cb_getLength1 == null)
					cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
				return cb_getLength1;
			}

			/// <summary>
			/// Primitive results need no reference handling; the value from the managed property
			/// goes straight back to Java.
			/// </summary>
			static int n_GetLength1 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length1;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Setter connector for Length1; the int parameter arrives by value.
			/// </summary>
			static Delegate GetSetLength1_IHandler ()
			{
				if (cb_setLength1_I == null)
					cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
				return cb_setLength1_I;
			}

			static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int from Java is assigned unchanged through the virtual setter.
				__this.Length1 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property bound to getLength1 "()I" and setLength1 "(I)V"; the managed side
			/// checks no range and passes the value as is.
			/// </summary>
			public unsafe virtual int Length1 {
				[Register ("getLength1", "()I", "GetGetLength1Handler")]
				get {
					if (id_getLength1 == IntPtr.Zero)
						id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getLength1);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
					} finally {
					}
				}
				[Register ("setLength1", "(I)V", "GetSetLength1_IHandler")]
				set {
					if (id_setLength1_I == IntPtr.Zero)
						id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
					// JValue holds the int by value, so there is no local reference to free, which
					// is why this finally block is empty.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					try {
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
			/// Getter connector for Length2.
			/// </summary>
			static Delegate GetGetLength2Handler ()
			{
				if (cb_getLength2 == null)
					cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
				return cb_getLength2;
			}

			static int n_GetLength2 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length2;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Setter connector for Length2.
			/// </summary>
			static Delegate GetSetLength2_IHandler ()
			{
				if (cb_setLength2_I == null)
					cb_setLength2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength2_I);
				return cb_setLength2_I;
			}

			static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length2 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property bound to getLength2 and setLength2, passed through unchanged in both
			/// directions.
			/// </summary>
			public unsafe virtual int Length2 {
				[Register ("getLength2", "()I", "GetGetLength2Handler")]
				get {
					if (id_getLength2 == IntPtr.Zero)
						id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getLength2);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
					} finally {
					}
				}
				[Register ("setLength2", "(I)V", "GetSetLength2_IHandler")]
				set {
					if (id_setLength2_I == IntPtr.Zero)
						id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
					// Single int argument in a stack slot; nothing to release afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					try {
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
			/// Getter connector for Length3.
			/// </summary>
			static Delegate GetGetLength3Handler ()
			{
				if (cb_getLength3 == null)
					cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
				return cb_getLength3;
			}

			static int n_GetLength3 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length3;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Setter connector for Length3.
			/// </summary>
			static Delegate GetSetLength3_IHandler ()
			{
				if (cb_setLength3_I == null)
					cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
				return cb_setLength3_I;
			}

			static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length3 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property bound to getLength3 and setLength3, with the same pattern as Length1
			/// and Length2.
			/// </summary>
			public unsafe virtual int Length3 {
				[Register ("getLength3", "()I", "GetGetLength3Handler")]
				get {
					if (id_getLength3 == IntPtr.Zero)
						id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getLength3);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
					} finally {
					}
				}
				[Register ("setLength3", "(I)V", "GetSetLength3_IHandler")]
				set {
					if (id_setLength3_I == IntPtr.Zero)
						id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					try {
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
			/// Getter connector for LengthMode.
			/// </summary>
			static Delegate GetGetLengthModeHandler ()
			{
				if (cb_getLengthMode == null)
					cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
				return cb_getLengthMode;
			}

			static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LengthMode;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Setter connector for LengthMode.
			/// </summary>
			static Delegate GetSetLengthMode_IHandler ()
			{
				if (cb_setLengthMode_I == null)
					cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
				return cb_setLengthMode_I;
			}

			static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LengthMode = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int property bound to getLengthMode and setLengthMode; the value is forwarded as is,
			/// and this code neither checks it nor interprets it.
			/// </summary>
			public unsafe virtual int LengthMode {
				[Register ("getLengthMode", "()I", "GetGetLengthModeHandler")]
				get {
					if (id_getLengthMode == IntPtr.Zero)
						id_getLengthMode = JNIEnv.GetMethodID (class_ref, "getLengthMode", "()I");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getLengthMode);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLengthMode", "()I"));
					} finally {
					}
				}
				[Register ("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
				set {
					if (id_setLengthMode_I == IntPtr.Zero)
						id_setLengthMode_I = JNIEnv.GetMethodID (class_ref, "setLengthMode", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					try {
						// Virtual call for an exact instance; otherwise ThresholdClass's
						// setLengthMode is called nonvirtually so a managed override is not
						// re-entered.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setLengthMode_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthMode", "(I)V"), __args);
					} finally {
					}
				}
			}

		}
	}
}
