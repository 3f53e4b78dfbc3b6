/*
 * Bridges managed code to a Java class for the Planet scanner symbology through JNI, so the
 * symbology's settings can be read and changed from C#. Each property getter, setter and method
 * looks up a JNI method ID once and caches it in a static field. It then calls into Java either
 * virtually or, for managed subclasses, non-virtually. The static `n_` callbacks run the other
 * way: Java invokes them, they look up the managed wrapper for the Java object and forward to the
 * matching C# member. The `Get...Handler` methods build and cache those callbacks as delegates,
 * which the `Register` attributes name by string. The nested `PlanetFid` wraps a separate Java
 * class holding `sbyte` constants.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet']"
	public partial class Symbology {
		public partial class Planet : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet']/method[@name='getCodeMark' and count(parameter)=0]"
			public virtual unsafe string CodeMark {
				// The third `Register` argument names the handler method by string, so renaming
				// `GetGetCodeMarkHandler` without updating this attribute breaks the binding.
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// The method ID is looked up once and reused by later calls. If two threads
					// race here, both store the same ID for the same class and method.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
				try {
						// When the runtime type is exactly the bound type, a normal virtual call
						// is made. For a managed subclass the call is non-virtual against
						// `ThresholdClass`, so the Java implementation runs instead of dispatching
						// back into the subclass's override and recursing. That branch looks its
						// method ID up again on every call rather than using the cache.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
					}
				}
				// Java reaches the managed setter through the handler named here, which must exist
				// under exactly this name.
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// `NewString` creates a JNI local reference that this method owns; the
					// `finally` below releases it whether or not the Java call throws.
					IntPtr native_value  = JNIEnv.NewString (value);
				try {
						// One `JValue` slot on the stack holds the single string argument for the
						// JNI call. It lives only for this call, so no heap allocation or pinning
						// is needed.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Same dispatch rule as the getter: a virtual call for the exact bound
						// type, a non-virtual call to the Java implementation for a subclass.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle,  id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
				} finally {
						// Deleting the local reference stops repeated sets from filling the JNI
						// local reference table while native code stays on the stack.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Builds the delegate for the Java-to-managed `isEnabled` callback on first use and
			/// keeps it in a static field. That way it is created once and stays reachable while
			/// Java may call it.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				// `JNINativeWrapper.CreateDelegate` wraps `n_IsEnabled` so a managed exception
				// thrown inside it is handled at the JNI boundary rather than crossing into Java
				// unwrapped.
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Entry point Java calls for `isEnabled` on an object with a managed peer. `jnienv`
			/// and `native__this` are raw JNI pointers supplied by the caller.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				// `DoNotTransfer` is used because the `this` reference belongs to the Java caller;
				// the wrapper must not delete it.
				global::Com.Intermec.Aidc.Symbology.Planet __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Planet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reading the virtual property lets a managed override supply the answer; without
				// an override it calls back into Java non-virtually.
				return __this.IsEnabled;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet']/method[@name='isEnabled' and count(parameter)=0]"
			public virtual unsafe bool IsEnabled {
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				} finally {
					}
				}
			}

			static Delegate GetIsTransmitCheckDigitEnabledHandler ()
			{
				if (cb_isTransmitCheckDigitEnabled == null)
					cb_isTransmitCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransmitCheckDigitEnabled);
				return cb_isTransmitCheckDigitEnabled;
			}

			/// <summary>
			/// Same forwarding shape as `n_IsEnabled`: the handle is borrowed, and the managed
			/// property's `bool` is returned to Java as is.
			/// </summary>
			static bool n_IsTransmitCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Planet __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Planet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTransmitCheckDigitEnabled;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet']/method[@name='isTransmitCheckDigitEnabled' and count(parameter)=0]"
			public virtual unsafe bool IsTransmitCheckDigitEnabled {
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

			/// <summary>
			/// Creates and caches the delegate for the string-returning callback; its
			/// `Func&lt;IntPtr, IntPtr, IntPtr&gt;` shape matches a JNI method returning an object
			/// reference.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Planet __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Planet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string is turned into a new Java string reference, which is handed
				// back as the return value to the Java caller.
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Receives the Java string argument as a raw reference `native_p0` and forwards it to
			/// the managed setter.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Planet __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Planet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument reference belongs to the Java caller, so the string is read with
				// `DoNotTransfer` and the reference is left alive.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public virtual unsafe string UserDefinedSymbologyId {
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
				try {
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
					}
				}
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// As in `CodeMark`, the Java string created here is a local reference released
					// in the `finally` block.
					IntPtr native_value  = JNIEnv.NewString (value);
				try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle,  id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
				} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Caches the delegate for the `setEnable(boolean)` callback; the `_Z` suffix mirrors
			/// the JNI signature `(Z)V`.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Java's `boolean` arrives as a C# `bool` and is passed straight to the virtual
			/// `SetEnable`, so a managed override receives the call.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Planet __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Planet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// The signature string `(Z)V` must match the Java method exactly, or the lookup
				// fails.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
			try {
					JValue* __args = stackalloc JValue [1];
					// A `bool` is a primitive `JValue`, so no JNI reference is created and the
					// `finally` has nothing to release.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle,  id_setEnable_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			} finally {
				}
			}

			static Delegate GetSetTransmitCheckDigitEnable_ZHandler ()
			{
				if (cb_setTransmitCheckDigitEnable_Z == null)
					cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransmitCheckDigitEnable_Z);
				return cb_setTransmitCheckDigitEnable_Z;
			}

			static void n_SetTransmitCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Planet __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Planet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTransmitCheckDigitEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet']/method[@name='setTransmitCheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
			public virtual unsafe void SetTransmitCheckDigitEnable (bool p0)
			{
				if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
					id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");
			try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle,  id_setTransmitCheckDigitEnable_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
			} finally {
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet.Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Planet$Fid", DoNotGenerateAcw=true)]
			public class PlanetFid : global::Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet.Fid']/field[@name='Activation']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = 64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet.Fid']/field[@name='CheckDigitTransmission']"
				[Register ("CHECK_DIGIT_TRANSMISSION")]
				public const sbyte CheckDigitTransmission = 84;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet.Fid']/field[@name='CodeMark']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = 72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Planet.Fid']/field[@name='Udsi']"
				[Register ("UDSI")]
				public const sbyte Udsi = -64;

				/// <summary>
				/// Holds the cached Java class reference that `FindClass` fills on first access.
				/// `new` hides the base member of the same name.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// `FindClass` resolves the nested Java class `Symbology$Planet$Fid` once,
						// storing the result in `java_class_handle`; later reads return the cached
						// handle.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Planet$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// Supplies the class used for non-virtual calls when the instance is a managed
				/// subclass.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Compared with `GetType()` to decide between virtual and non-virtual JNI
				/// dispatch; a subclass of `PlanetFid` fails the equality test.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (PlanetFid); }
				}

				/// <summary>
				/// Used by the runtime to wrap an existing Java object; `transfer` says whether the
				/// wrapper takes over the given reference.
				/// </summary>
				protected PlanetFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			}
		}
	}
}
