/*
 * Exposes the Java Plessey symbology settings to .NET as properties and methods that call Java
 * through JNI, and lets Java call back into managed overrides. Each managed member looks up its
 * Java method ID once, caches it in a static field, passes arguments in a stack-allocated JValue
 * array, and picks a virtual or non-virtual call by comparing the runtime type with ThresholdType.
 * Going the other way, each Get...Handler builds and caches a delegate around an n_ method, found
 * by the runtime through the handler name in the member's Register attribute. Two nested wrapper
 * classes mirror Java constant fields.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc {
	public partial class Symbology {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']"
		public partial class Plessey : global::Java.Lang.Object {

#pragma warning disable 0169
			/// <summary>
			/// Entry point Java uses when setLength3 is called on a managed subclass: it finds the
			/// managed wrapper for the incoming handle and assigns through the Length3 property, so
			/// a managed override of the setter is the code that runs.
			/// </summary>
			static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// DoNotTransfer because the handle belongs to the JNI call frame; the wrapper must
				// not release it when it is done.
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length3 = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads and writes the Java int through getLength3 "()I" and setLength3 "(I)V"; any
			/// int is forwarded unchanged, with no range check on this side.
			/// </summary>
			public virtual unsafe int Length3 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/method[@name='getLength3' and count(parameter)=0]"
				[Register ("getLength3", "()I", "GetGetLength3Handler")]
				get {
					// The method ID is looked up only while the cached static is still zero, so
					// the string lookup in GetMethodID happens once per process rather than on
					// every read.
					if (id_getLength3 == IntPtr.Zero)
						id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
					// When the object is exactly this bound type, a normal virtual call is made;
					// for a managed subclass the non-virtual call runs the Java implementation
					// directly instead of dispatching back into a managed override, which would
					// re-enter this getter.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLength3);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/method[@name='setLength3' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setLength3", "(I)V", "GetSetLength3_IHandler")]
				set {
					if (id_setLength3_I == IntPtr.Zero)
						id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
					// One JValue holds the single argument; stack memory is enough because the JNI
					// call is synchronous and the array is not needed after the property returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength3_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength3", "(I)V"), __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the callback delegate on first request and returns the same instance
			/// afterwards; the cached field keeps the delegate reachable so the garbage collector
			/// does not collect it while Java still holds the callback.
			/// </summary>
			static Delegate GetGetLengthModeHandler ()
			{
				if (cb_getLengthMode == null)
					cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
				return cb_getLengthMode;
			}

			/// <summary>
			/// Java-to-managed path for getLengthMode: resolves the wrapper for the Java object and
			/// returns the managed property value, so an override in a subclass supplies the
			/// result.
			/// </summary>
			static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LengthMode;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Action rather than Func because setLengthMode returns void; the three parameters are
			/// the JNI environment, the Java object and the int argument.
			/// </summary>
			static Delegate GetSetLengthMode_IHandler ()
			{
				if (cb_setLengthMode_I == null)
					cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
				return cb_setLengthMode_I;
			}

			static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LengthMode = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same pattern as Length3: a cached method ID, then a virtual or non-virtual JNI call
			/// chosen by ThresholdType.
			/// </summary>
			public virtual unsafe int LengthMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/method[@name='getLengthMode' and count(parameter)=0]"
				[Register ("getLengthMode", "()I", "GetGetLengthModeHandler")]
				get {
					if (id_getLengthMode == IntPtr.Zero)
						id_getLengthMode = JNIEnv.GetMethodID (class_ref, "getLengthMode", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLengthMode);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLengthMode", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/method[@name='setLengthMode' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
				set {
					// The setter keeps its own cached method ID, separate from the getter's,
					// because the name and signature "(I)V" differ.
					if (id_setLengthMode_I == IntPtr.Zero)
						id_setLengthMode_I = JNIEnv.GetMethodID (class_ref, "setLengthMode", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLengthMode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthMode", "(I)V"), __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Func returning IntPtr because the Java method returns a String, which crosses JNI as
			/// an object reference rather than a managed string.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString copies the managed string into a new Java string and hands its local
				// reference back to the Java caller as the return value.
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// The string argument arrives as a raw Java reference and must be converted before the
			/// managed setter can be called.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java characters into a managed string; DoNotTransfer leaves
				// the caller's reference alive, since the JNI frame owns it.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// A string property: values cross JNI as Java String references, so both directions
			/// convert and manage the reference lifetime.
			/// </summary>
			public virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// TransferLocalRef lets GetString take the local reference returned by the
					// call and release it after copying, so each read does not leave a reference
					// behind.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// A new local reference is created for the argument; it must be freed
					// explicitly because JNI local reference tables are limited in size.
					IntPtr native_value = JNIEnv.NewString (value);
					// The try/finally frees the reference even when the Java call throws, for
					// example when the Java setter rejects the value.
					try {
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
			/// Handler for the write-only setEnable; no getter is wrapped here, so only the setter
			/// has a callback.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// JNI passes the Java boolean already marshalled to a managed bool, so no conversion
			/// is needed before calling SetEnable.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Signature "(Z)V" takes one Java boolean and returns nothing; the value is boxed
				// into a JValue like the int setters.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily created delegate for setTransmitCheckDigitEnable; repeated calls return the
			/// cached instance.
			/// </summary>
			static Delegate GetSetTransmitCheckDigitEnable_ZHandler ()
			{
				if (cb_setTransmitCheckDigitEnable_Z == null)
					cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransmitCheckDigitEnable_Z);
				return cb_setTransmitCheckDigitEnable_Z;
			}

			/// <summary>
			/// Routes the Java call to the managed method so a subclass override receives the flag.
			/// </summary>
			static void n_SetTransmitCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTransmitCheckDigitEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/method[@name='setTransmitCheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
			public virtual unsafe void SetTransmitCheckDigitEnable (bool p0)
			{
				// Follows the same cache, pack and dispatch steps as SetEnable, changing only the
				// Java method name.
				if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
					id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTransmitCheckDigitEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily created delegate for setUnconventionalStopEnable, cached in its own static
			/// field.
			/// </summary>
			static Delegate GetSetUnconventionalStopEnable_ZHandler ()
			{
				if (cb_setUnconventionalStopEnable_Z == null)
					cb_setUnconventionalStopEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUnconventionalStopEnable_Z);
				return cb_setUnconventionalStopEnable_Z;
			}

			/// <summary>
			/// Forwards Java's boolean argument to the managed method on the resolved wrapper.
			/// </summary>
			static void n_SetUnconventionalStopEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Plessey __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Plessey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetUnconventionalStopEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/method[@name='setUnconventionalStopEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUnconventionalStopEnable", "(Z)V", "GetSetUnconventionalStopEnable_ZHandler")]
			public virtual unsafe void SetUnconventionalStopEnable (bool p0)
			{
				// Same dispatch as the other boolean setters; for a subclass the method ID is
				// looked up again on each call, since only the bound type's ID is cached.
				if (id_setUnconventionalStopEnable_Z == IntPtr.Zero)
					id_setUnconventionalStopEnable_Z = JNIEnv.GetMethodID (class_ref, "setUnconventionalStopEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUnconventionalStopEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnconventionalStopEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Plessey$Fid", DoNotGenerateAcw=true)]
			public class PlesseyFid : global::Java.Lang.Object {

				/// <summary>
				/// Holds the Java class reference once FindClass has resolved it; zero until the
				/// first access of class_ref.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// FindClass fills java_class_handle on the first call through the ref
						// argument and returns the stored value afterwards, so the lookup by name
						// happens once.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Plessey$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// Supplies the Java class used for non-virtual calls and method lookups when the
				/// runtime type is a subclass.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The type compared against GetType() to choose between virtual and non-virtual
				/// JNI calls.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (PlesseyFid); }
				}

				/// <summary>
				/// Used by the runtime to wrap an existing Java object; the ownership argument
				/// decides whether the wrapper takes over the passed reference. The constants that
				/// follow are compile-time copies of the Java field values, not read through JNI.
				/// </summary>
				protected PlesseyFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}


				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;


				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='Fid']/field[@name='CHECK_DIGIT_TRANSMISSION']"
				[Register ("CHECK_DIGIT_TRANSMISSION")]
				public const sbyte CheckDigitTransmission = (sbyte) 84;


				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;


				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='Fid']/field[@name='LENGTH_1']"
				[Register ("LENGTH_1")]
				public const sbyte Length1 = (sbyte) 80;


				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='Fid']/field[@name='LENGTH_2']"
				[Register ("LENGTH_2")]
				public const sbyte Length2 = (sbyte) 81;


				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='Fid']/field[@name='LENGTH_3']"
				[Register ("LENGTH_3")]
				public const sbyte Length3 = (sbyte) 82;


				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='Fid']/field[@name='LENGTH_MODE']"
				[Register ("LENGTH_MODE")]
				public const sbyte LengthMode = (sbyte) 83;


				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;


				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='Fid']/field[@name='UNCONVENTIONAL_STOP']"
				[Register ("UNCONVENTIONAL_STOP")]
				public const sbyte UnconventionalStop = (sbyte) 67;
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='LengthMode']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Plessey$LengthMode", DoNotGenerateAcw=true)]
			public class PlesseyLengthMode : global::Java.Lang.Object {

				/// <summary>
				/// Class handle cache for the LengthMode class, filled on first use of class_ref.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// The "$" in the name is the JNI form of a nested class, matching
						// Symbology.Plessey.LengthMode on the Java side.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Plessey$LengthMode", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (PlesseyLengthMode); }
				}

				/// <summary>
				/// Wrapping constructor for an existing Java object; it does not create a new one.
				/// </summary>
				protected PlesseyLengthMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Cached ID of the Java constructor that takes the enclosing Plessey object; zero
				/// until the first construction of this exact type.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Plessey_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='LengthMode']/constructor[@name='Symbology.Plessey.LengthMode' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Plessey']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Plessey;)V", "")]
				public unsafe PlesseyLengthMode (global::Com.Intermec.Aidc.Symbology.Plessey __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Guard for when a handle is already set, in which case no new Java object
					// must be created.
					if (Handle != IntPtr.Zero)
						return;

					// The enclosing Plessey object is passed as the single constructor argument,
					// matching the signature "(Lcom/intermec/aidc/Symbology$Plessey;)V".
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (__self);
					// A managed subclass cannot use the cached constructor ID, so it is created by
					// type with a signature built from the JNI name of its declaring type.
					if (GetType () != typeof (PlesseyLengthMode)) {
						// Creation is split into start and finish, with the handle attached in
						// between, so the wrapper already owns the new Java object when
						// construction completes; TransferLocalRef hands the local reference to
						// the wrapper.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args), JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						return;
					}

					if (id_ctor_Lcom_intermec_aidc_Symbology_Plessey_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Plessey_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Plessey;)V");
					// For the exact type the constructor ID is cached and the same two-step
					// creation runs against class_ref.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Plessey_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Plessey_, __args);
				}


				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='LengthMode']/field[@name='LENGTH_1_2_3_FIXED']"
				[Register ("LENGTH_1_2_3_FIXED")]
				public const int Length123Fixed = (int) 1;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='LengthMode']/field[@name='LENGTH_1_MINIMUM']"
				[Register ("LENGTH_1_MINIMUM")]
				public const int Length1Minimum = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Plessey']/class[@name='LengthMode']/field[@name='LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM']"
				[Register ("LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM")]
				public const int Length1MinimumLength2Maximum = (int) 2;
			}
		}
	}
}
