/*
 * Binds two nested Java classes under Symbology, JapanPost and Matrix2Of5, to managed code through
 * JNI. Each Java getter or setter becomes a virtual property or method. It resolves a Java method
 * ID on first use and caches it, then makes either a virtual or a non-virtual Java call depending
 * on whether the instance is exactly the bound type. In the other direction, static n_ callbacks
 * are handed to the runtime through delegates that Get…Handler methods cache. These callbacks
 * unwrap the Java object and forward to the same virtual members, so a managed override also runs
 * when Java calls the method. JapanPostFid mirrors Java static byte fields as constants, and
 * static handles, IDs and delegates are shared by every instance of a type.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public partial class Symbology : global::Java.Lang.Object
	{
		public partial class JapanPost : global::Java.Lang.Object
		{

#pragma warning disable 0169
			/// <summary>
			/// Callback for a Java-side setCodeMark call. Both the this handle and the string
			/// handle are borrowed (DoNotTransfer), so neither is deleted here. The Java string is
			/// copied into a managed string and assigned through the virtual CodeMark setter, so a
			/// managed subclass override receives the value.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.JapanPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.JapanPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.JapanPost']/method[@name='getCodeMark' and count(parameter)=0]"
			public virtual unsafe global::System.String CodeMark {
				// The third Register argument names the handler method that supplies the managed
				// callback for this Java getter. The getter body below covers the managed-to-Java
				// direction.
				[global::Android.Runtime.Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// Method ID lookup against class_ref happens once, and the result is kept in a
					// static field where IntPtr.Zero means not yet resolved. There is no lock, so
					// concurrent first calls may each do the lookup and store it.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// Exact-type check. A plain JapanPost wrapper makes an ordinary virtual Java
					// call. A managed subclass instead calls non-virtually on ThresholdClass, so
					// an override that calls base reaches the Java implementation rather than
					// being dispatched back into itself and recursing. The non-virtual branch
					// looks up its method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Setter half of the same Java property, registered with its own handler because
				// getCodeMark and setCodeMark are separate Java methods.
				[global::Android.Runtime.Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// Creates a Java string local reference from value. The finally block below
					// frees it even if the Java call throws, so repeated sets from managed code do
					// not accumulate local references.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// A single JValue slot on the stack holds the string reference; it stays
						// valid until the setter returns, which covers the synchronous JNI call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Same dispatch rule as the getter: a virtual call with the cached ID for
						// the exact type, otherwise a non-virtual call on ThresholdClass with a
						// fresh lookup.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the callback delegate for isEnabled on first request and caches it in a
			/// static field. The field keeps the delegate reachable for as long as Java may call
			/// it, and later requests return the same instance.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Java-side isEnabled routed into managed code. The result of the virtual IsEnabled
			/// getter is returned as is, since a Java boolean marshals to bool.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.JapanPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.JapanPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.JapanPost']/method[@name='isEnabled' and count(parameter)=0]"
			public virtual bool IsEnabled {
				// Read-only property: only a getter is registered. A Java boolean comes back by
				// value, so unlike the string getters there is no reference to release.
				[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Same lazy, cached delegate creation as GetIsEnabledHandler, here wrapping
			/// n_IsTransmitCheckDigitEnabled.
			/// </summary>
			static Delegate GetIsTransmitCheckDigitEnabledHandler ()
			{
				if (cb_isTransmitCheckDigitEnabled == null)
					cb_isTransmitCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransmitCheckDigitEnabled);
				return cb_isTransmitCheckDigitEnabled;
			}

			/// <summary>
			/// Forwards a Java isTransmitCheckDigitEnabled call to the virtual managed getter, so
			/// an override decides the answer.
			/// </summary>
			static bool n_IsTransmitCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.JapanPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.JapanPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTransmitCheckDigitEnabled;
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.JapanPost']/method[@name='isTransmitCheckDigitEnabled' and count(parameter)=0]"
			public virtual bool IsTransmitCheckDigitEnabled {
				[global::Android.Runtime.Register ("isTransmitCheckDigitEnabled", "()Z", "GetIsTransmitCheckDigitEnabledHandler")]
				get {
					// The ID is cached on first use; the non-virtual branch below repeats its
					// lookup on every call.
					if (id_isTransmitCheckDigitEnabled == IntPtr.Zero)
						id_isTransmitCheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isTransmitCheckDigitEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTransmitCheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransmitCheckDigitEnabled", "()Z"));
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_GetUserDefinedSymbologyId. Its Func signature returns IntPtr because
			/// the managed string must go back to Java as a JNI string reference.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Returns a new Java string local reference built from the managed property value. It
			/// is deliberately not deleted here: Java receives it as the return value, and the JVM
			/// frees local references when the native frame returns.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.JapanPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.JapanPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
#pragma warning restore 0169

			/// <summary>
			/// Caches the delegate for setUserDefinedSymbologyId. The Action signature takes the
			/// Java string as a raw IntPtr, which the callback converts.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrowed handles (DoNotTransfer): the string is copied into a managed string and
			/// passed to the virtual setter, leaving the Java reference owned by the caller.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.JapanPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.JapanPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.JapanPost']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public virtual unsafe global::System.String UserDefinedSymbologyId {
				// Mirrors CodeMark. The JNI descriptor ()Ljava/lang/String; must match the Java
				// method exactly, or GetMethodID fails at first use.
				[global::Android.Runtime.Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// Exact-type instances call virtually; subclasses call non-virtually so that
					// base calls from an override do not loop back into managed code.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Setter registration. The descriptor (Ljava/lang/String;)V must match the Java
				// method signature exactly for the lookup below to succeed.
				[global::Android.Runtime.Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// Local reference owned by this setter and released in finally, whether or not
					// the Java call throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// Stack-allocated one-argument buffer; JValue wraps the string handle for
						// the JNI call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the setEnable callback delegate. Its signature carries the
			/// Java boolean argument as bool.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Forwards Java's setEnable(boolean) to the virtual SetEnable, so a managed override
			/// sees calls made from Java.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.JapanPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.JapanPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.JapanPost']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Cached ID for setEnable(Z)V, resolved only on the first call.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// The bool is stored by value in the JValue, so unlike the string setters there is
				// no reference to free afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Exact-type check chooses between a virtual call and a non-virtual call on
				// ThresholdClass, which prevents an override that calls base from recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Same caching pattern, wrapping n_SetTransmitCheckDigitEnable_Z.
			/// </summary>
			static Delegate GetSetTransmitCheckDigitEnable_ZHandler ()
			{
				if (cb_setTransmitCheckDigitEnable_Z == null)
					cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransmitCheckDigitEnable_Z);
				return cb_setTransmitCheckDigitEnable_Z;
			}

			/// <summary>
			/// Routes Java's setTransmitCheckDigitEnable(boolean) into the virtual managed method.
			/// </summary>
			static void n_SetTransmitCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.JapanPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.JapanPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTransmitCheckDigitEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.JapanPost']/method[@name='setTransmitCheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
			public virtual unsafe void SetTransmitCheckDigitEnable (bool p0)
			{
				// ID is resolved on first use and reused by later calls on any instance.
				if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
					id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");
				// By-value bool argument in a one-slot stack buffer; there is nothing to clean up.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTransmitCheckDigitEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// DoNotGenerateAcw=true means the Java class Symbology$JapanPost$Fid already exists
			/// and no Java wrapper class is produced for it. This type exposes that class's static
			/// byte fields as C# constants, and each constant's Register name ties it to the
			/// matching Java field. The values stay as written: sbyte covers -128 to 127, so
			/// negative entries such as Udsi fit unchanged.
			/// </summary>
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$JapanPost$Fid", DoNotGenerateAcw=true)]
			public class JapanPostFid : global::Java.Lang.Object
			{
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.JapanPost.Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;
				/// <summary>
				/// Holds the Java class handle once class_ref has looked it up. It stays
				/// IntPtr.Zero until the first access.
				/// </summary>
				internal static IntPtr java_class_handle;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$JapanPost$Fid']/field[@name='CHECK_DIGIT_TRANSMISSION']"
				[Register ("CHECK_DIGIT_TRANSMISSION")]
				public const sbyte CheckDigitTransmission = (sbyte) 84;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$JapanPost$Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$JapanPost$Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;

				/// <summary>
				/// FindClass uses and fills java_class_handle, so the class lookup by JNI name
				/// happens only once per type. Later reads return the cached handle.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$JapanPost$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// Tells the base wrapper which Java class marks the binding boundary; the
				/// non-virtual calls in the dispatch pattern target it.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Compared with GetType() to decide whether an instance is exactly this binding
				/// type or a managed subclass.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (JapanPostFid); }
				}

				/// <summary>
				/// Wraps an existing Java object reference. transfer states whether the new wrapper
				/// takes ownership of javaReference or only borrows it.
				/// </summary>
				protected JapanPostFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}

		}

		/// <summary>
		/// <para>The Matrix 2 of 5 symbology.</para>
		/// </summary>
		/// <java-name>com/intermec/aidc/Symbology$Matrix2Of5</java-name>
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Matrix2Of5", DoNotGenerateAcw=true)]
		public partial class Matrix2Of5 : global::Java.Lang.Object {
			/// <summary>
			/// Cached global class handle for Symbology$Matrix2Of5. It is shared by all instances
			/// and starts as IntPtr.Zero until class_ref resolves it.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every method ID lookup in this class goes through this property, so the class is
			/// found once before any Java method can be called.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Matrix2Of5", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for non-virtual calls made when the instance is a managed subclass of
			/// Matrix2Of5.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// An exact match with GetType() selects the cheaper virtual path that uses the cached
			/// method IDs.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Matrix2Of5); }
			}

			/// <summary>
			/// Runtime-facing constructor that wraps an existing Java object; no Java object is
			/// created here.
			/// </summary>
			protected Matrix2Of5 (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for getCodeMark. It stays null until GetGetCodeMarkHandler first
			/// runs, then keeps the delegate alive.
			/// </summary>
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			/// <summary>
			/// Returns the same delegate on every call after the first; the runtime uses it as the
			/// native implementation of getCodeMark.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Managed answer to a Java getCodeMark call. The new local string reference is
			/// returned to Java and freed by the JVM when the native call ends, not here.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the setCodeMark callback, filled on first request.
			/// </summary>
			static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_SetCodeMark_Ljava_lang_String_. The name encodes the JNI parameter
			/// type so that overloads could not clash.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// The Java string handle is borrowed. It is copied into a managed string, then
			/// assigned through the virtual property.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs for the Java getter and setter, each filled on the first managed call
			/// that needs it.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='getCodeMark' and count(parameter)=0]"
			public virtual unsafe string CodeMark {
				// Register ties this getter to Java's getCodeMark and to its callback handler.
				[global::Android.Runtime.Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// Resolved once per type. IntPtr.Zero marks an ID that has not been looked up
					// yet.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// Exact-type check. Subclasses go through CallNonvirtualObjectMethod so that
					// an override calling base reaches Java's implementation instead of recursing.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					// Cached ID for setCodeMark(String), resolved on first use.
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// A new local reference is created for the argument; the finally block frees
					// it even on a Java exception.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// Stack buffer with one JValue slot, valid only for the duration of this
						// call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Same virtual or non-virtual split as the getter.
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
			/// Delegate cache for isEnabled. Holding it in a static field keeps it from being
			/// collected while Java may still call it.
			/// </summary>
			static Delegate cb_isEnabled;
#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapper delegate around n_IsEnabled only once.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Forwards Java's isEnabled to the virtual IsEnabled property and returns its bool.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isEnabled()Z, filled on first read.
			/// </summary>
			static IntPtr id_isEnabled;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='isEnabled' and count(parameter)=0]"
			public virtual bool IsEnabled {
				// Getter only; Java exposes no setter for this property, so none is registered.
				[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					// Looks up the ID once per type and reuses it for every instance.
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// Chooses a virtual call for exact Matrix2Of5 and a non-virtual call for
					// managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the getLength1 callback.
			/// </summary>
			static Delegate cb_getLength1;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getLength1 callback delegate once; its int return matches Java's int.
			/// </summary>
			static Delegate GetGetLength1Handler ()
			{
				if (cb_getLength1 == null)
					cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
				return cb_getLength1;
			}

			/// <summary>
			/// Returns the managed Length1 value to Java. An int needs no reference handling.
			/// </summary>
			static int n_GetLength1 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length1;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the setLength1 callback.
			/// </summary>
			static Delegate cb_setLength1_I;
#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_SetLength1_I; the _I suffix matches the JNI int parameter code.
			/// </summary>
			static Delegate GetSetLength1_IHandler ()
			{
				if (cb_setLength1_I == null)
					cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
				return cb_setLength1_I;
			}

			/// <summary>
			/// Forwards the Java int argument unchanged to the virtual Length1 setter.
			/// </summary>
			static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length1 = p0;
			}
#pragma warning restore 0169

			static IntPtr id_getLength1;
			static IntPtr id_setLength1_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='getLength1' and count(parameter)=0]"
			public virtual unsafe int Length1 {
				// Binds to Java's getLength1. No range or mode check is made on the managed side.
				[global::Android.Runtime.Register ("getLength1", "()I", "GetGetLength1Handler")]
				get {
					// Resolved once, then reused.
					if (id_getLength1 == IntPtr.Zero)
						id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
					// Exact type calls virtually; a subclass calls non-virtually on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength1);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='setLength1' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setLength1", "(I)V", "GetSetLength1_IHandler")]
				set {
					// Setter ID for setLength1(I)V, looked up on the first assignment.
					if (id_setLength1_I == IntPtr.Zero)
						id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
					// The int is passed by value; any bounds rules are left to the Java method,
					// since none are checked here.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch split as the other accessors.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength1_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength1", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Delegate cache for getLength2, following the same pattern as Length1.
			/// </summary>
			static Delegate cb_getLength2;
#pragma warning disable 0169
			/// <summary>
			/// Creates the getLength2 callback delegate once and returns it on later calls.
			/// </summary>
			static Delegate GetGetLength2Handler ()
			{
				if (cb_getLength2 == null)
					cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
				return cb_getLength2;
			}

			/// <summary>
			/// Returns the virtual Length2 value to the Java caller.
			/// </summary>
			static int n_GetLength2 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length2;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the setLength2 callback.
			/// </summary>
			static Delegate cb_setLength2_I;
#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_SetLength2_I for registration as a native method.
			/// </summary>
			static Delegate GetSetLength2_IHandler ()
			{
				if (cb_setLength2_I == null)
					cb_setLength2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength2_I);
				return cb_setLength2_I;
			}

			/// <summary>
			/// Passes the Java int straight to the virtual Length2 setter.
			/// </summary>
			static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length2 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-type method IDs for the Length2 accessors.
			/// </summary>
			static IntPtr id_getLength2;
			static IntPtr id_setLength2_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='getLength2' and count(parameter)=0]"
			public virtual unsafe int Length2 {
				// Binds to getLength2()I.
				[global::Android.Runtime.Register ("getLength2", "()I", "GetGetLength2Handler")]
				get {
					// ID lookup on first use only.
					if (id_getLength2 == IntPtr.Zero)
						id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
					// The exact-type check prevents an override that calls base from recursing.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength2);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='setLength2' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setLength2", "(I)V", "GetSetLength2_IHandler")]
				set {
					// setLength2(I)V is resolved lazily.
					if (id_setLength2_I == IntPtr.Zero)
						id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
					// The int argument is stored by value, so there is nothing to free.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Virtual call for exact type, non-virtual call for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength2_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength2", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Delegate cache for getLength3.
			/// </summary>
			static Delegate cb_getLength3;
#pragma warning disable 0169
			/// <summary>
			/// Builds the getLength3 callback delegate once.
			/// </summary>
			static Delegate GetGetLength3Handler ()
			{
				if (cb_getLength3 == null)
					cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
				return cb_getLength3;
			}

			/// <summary>
			/// Returns the virtual Length3 value to Java.
			/// </summary>
			static int n_GetLength3 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length3;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the setLength3 callback.
			/// </summary>
			static Delegate cb_setLength3_I;
#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_SetLength3_I.
			/// </summary>
			static Delegate GetSetLength3_IHandler ()
			{
				if (cb_setLength3_I == null)
					cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
				return cb_setLength3_I;
			}

			/// <summary>
			/// Forwards the Java int to the virtual Length3 setter.
			/// </summary>
			static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length3 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-type method IDs for the Length3 accessors.
			/// </summary>
			static IntPtr id_getLength3;
			static IntPtr id_setLength3_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='getLength3' and count(parameter)=0]"
			public virtual unsafe int Length3 {
				// Binds to getLength3()I.
				[global::Android.Runtime.Register ("getLength3", "()I", "GetGetLength3Handler")]
				get {
					// Resolved on first read.
					if (id_getLength3 == IntPtr.Zero)
						id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
					// Same exact-type dispatch as the Length1 and Length2 getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength3);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='setLength3' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setLength3", "(I)V", "GetSetLength3_IHandler")]
				set {
					// setLength3(I)V is resolved on first write.
					if (id_setLength3_I == IntPtr.Zero)
						id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
					// By-value int argument in a one-slot stack buffer.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// A managed subclass goes through the non-virtual path on ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength3_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength3", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Delegate cache for getLengthMode, filled by GetGetLengthModeHandler.
			/// </summary>
			static Delegate cb_getLengthMode;
#pragma warning disable 0169
			/// <summary>
			/// Creates the getLengthMode callback delegate once, with an int return.
			/// </summary>
			static Delegate GetGetLengthModeHandler ()
			{
				if (cb_getLengthMode == null)
					cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
				return cb_getLengthMode;
			}

			/// <summary>
			/// Returns the managed LengthMode value to Java.
			/// </summary>
			static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LengthMode;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the setLengthMode callback.
			/// </summary>
			static Delegate cb_setLengthMode_I;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the setLengthMode callback delegate, with an int parameter.
			/// </summary>
			static Delegate GetSetLengthMode_IHandler ()
			{
				if (cb_setLengthMode_I == null)
					cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
				return cb_setLengthMode_I;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID slots for the LengthMode accessors, where IntPtr.Zero means not yet
			/// resolved.
			/// </summary>
			static IntPtr id_getLengthMode;
			static IntPtr id_setLengthMode_I;

			/// <summary>
			/// Cache slots for the StartStopTransmit accessors, following the same null /
			/// IntPtr.Zero convention.
			/// </summary>
			static Delegate cb_getStartStopTransmit;
			static Delegate cb_setStartStopTransmit_I;
			static IntPtr id_getStartStopTransmit;
			static IntPtr id_setStartStopTransmit_I;

			/// <summary>
			/// Cache slots for the UserDefinedSymbologyId accessors on Matrix2Of5. They are static
			/// per nested type and separate from JapanPost's.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			/// <summary>
			/// Delegate and method ID slots for setEnable(Z)V on Matrix2Of5.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;

		}
	}
}
