/*
 * Exposes a Java Codabar settings object to managed code through JNI. Each property or method
 * forwards to the Java method named in its Register attribute, and each also has a static handler
 * plus an n_ callback so Java can call back into managed overrides. Method IDs are looked up on
 * first use and kept in static id_ fields, and callback delegates are kept in cb_ fields, so only
 * the first call pays for the lookup. Calls on an instance whose runtime type is exactly the bound
 * type use normal virtual JNI dispatch, while calls from a managed subclass go nonvirtually to the
 * Java implementation. Two nested types carry integer constants for the concatenation settings.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology", DoNotGenerateAcw=true)]
	public partial class Symbology : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Codabar", DoNotGenerateAcw=true)]
		public partial class Codabar : global::Java.Lang.Object {

			/// <summary>
			/// Returns the delegate Java uses when a managed subclass overrides the Length3 getter;
			/// the Register attribute on that getter names this method. The delegate is built on
			/// the first request and kept in cb_getLength3, so later requests return the same
			/// instance.
			/// </summary>
			static Delegate GetGetLength3Handler ()
			{
				if (cb_getLength3 == null)
					cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
				return cb_getLength3;
			}

			/// <summary>
			/// Entry point called from Java. It resolves the managed peer for native__this with
			/// DoNotTransfer because the handle belongs to the Java caller and must not be released
			/// by the wrapper. It then reads the virtual Length3, so an override in a managed
			/// subclass supplies the value.
			/// </summary>
			static int n_GetLength3 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length3;
			}

			/// <summary>
			/// Same caching scheme as GetGetLength3Handler, but for the setter; the delegate shape
			/// adds the int argument as a third parameter.
			/// </summary>
			static Delegate GetSetLength3_IHandler ()
			{
				if (cb_setLength3_I == null)
					cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
				return cb_setLength3_I;
			}

			/// <summary>
			/// Mirror of n_GetLength3 for writes: p0 arrives from Java unchanged and is assigned
			/// through the virtual setter.
			/// </summary>
			static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length3 = p0;
			}

			/// <summary>
			/// Int setting held by the Java object; nothing on the managed side checks its range,
			/// so any int given to the setter reaches Java as is.
			/// </summary>
			public  virtual unsafe int Length3 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='getLength3' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getLength3", "()I", "GetGetLength3Handler")]
				get {
					// The method ID is resolved against class_ref only while id_getLength3 is
					// still zero, then reused on every later read.
					if (id_getLength3 == IntPtr.Zero)
						id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
					// An exact-type instance uses a virtual call so Java dispatch picks the right
					// method. For a managed subclass the call is nonvirtual against
					// ThresholdClass, so an override that calls base.Length3 reaches the Java
					// implementation instead of bouncing back through n_GetLength3 into itself.
					// That branch looks the method ID up on every call instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength3);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setLength3' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setLength3", "(I)V", "GetSetLength3_IHandler")]
				set {
					if (id_setLength3_I == IntPtr.Zero)
						id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
					// The single JNI argument lives on the stack and is valid only during the call
					// below; the JValue carries value as a Java int, matching the (I)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same exact-type versus subclass split as the getter, for the same reason of
					// avoiding a loop through n_SetLength3_I.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLength3_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength3", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Handler for the LengthMode getter, built once and kept in cb_getLengthMode like the
			/// Length3 handlers.
			/// </summary>
			static Delegate GetGetLengthModeHandler ()
			{
				if (cb_getLengthMode == null)
					cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
				return cb_getLengthMode;
			}

			/// <summary>
			/// Called from Java on a managed subclass; returns whatever the managed LengthMode
			/// getter yields, which may be an override's value.
			/// </summary>
			static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LengthMode;
			}

			/// <summary>
			/// Handler for the LengthMode setter, cached in cb_setLengthMode_I on first request.
			/// </summary>
			static Delegate GetSetLengthMode_IHandler ()
			{
				if (cb_setLengthMode_I == null)
					cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
				return cb_setLengthMode_I;
			}

			/// <summary>
			/// Passes the Java int straight to the virtual LengthMode setter on the resolved peer.
			/// </summary>
			static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LengthMode = p0;
			}

			/// <summary>
			/// Int setting forwarded to the Java getLengthMode and setLengthMode methods, with no
			/// validation on this side.
			/// </summary>
			public  virtual unsafe int LengthMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='getLengthMode' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getLengthMode", "()I", "GetGetLengthModeHandler")]
				get {
					// Lazy, one-time lookup of the getter's method ID.
					if (id_getLengthMode == IntPtr.Zero)
						id_getLengthMode = JNIEnv.GetMethodID (class_ref, "getLengthMode", "()I");
					// Virtual call for the exact type, nonvirtual call for managed subclasses, as
					// in Length3.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLengthMode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLengthMode", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setLengthMode' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
				set {
					// Lazy, one-time lookup of the setter's method ID, stored separately from the
					// getter's.
					if (id_setLengthMode_I == IntPtr.Zero)
						id_setLengthMode_I = JNIEnv.GetMethodID (class_ref, "setLengthMode", "(I)V");
					// One stack-allocated argument holding value as a Java int.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Exact-type check picks virtual or nonvirtual dispatch, keeping subclass
					// overrides from recursing through n_SetLengthMode_I.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLengthMode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthMode", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Handler for the StartStopTransmit getter, cached in cb_getStartStopTransmit.
			/// </summary>
			static Delegate GetGetStartStopTransmitHandler ()
			{
				if (cb_getStartStopTransmit == null)
					cb_getStartStopTransmit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStartStopTransmit);
				return cb_getStartStopTransmit;
			}

			/// <summary>
			/// Reads StartStopTransmit from the managed peer for a Java caller.
			/// </summary>
			static int n_GetStartStopTransmit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StartStopTransmit;
			}

			/// <summary>
			/// Handler for the StartStopTransmit setter, cached in cb_setStartStopTransmit_I.
			/// </summary>
			static Delegate GetSetStartStopTransmit_IHandler ()
			{
				if (cb_setStartStopTransmit_I == null)
					cb_setStartStopTransmit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStartStopTransmit_I);
				return cb_setStartStopTransmit_I;
			}

			/// <summary>
			/// Writes the Java-supplied int through the virtual setter.
			/// </summary>
			static void n_SetStartStopTransmit_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StartStopTransmit = p0;
			}

			/// <summary>
			/// Int setting bound to the Java getStartStopTransmit and setStartStopTransmit pair.
			/// </summary>
			public  virtual unsafe int StartStopTransmit {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='getStartStopTransmit' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getStartStopTransmit", "()I", "GetGetStartStopTransmitHandler")]
				get {
					// Getter method ID fetched once against class_ref.
					if (id_getStartStopTransmit == IntPtr.Zero)
						id_getStartStopTransmit = JNIEnv.GetMethodID (class_ref, "getStartStopTransmit", "()I");
					// Nonvirtual path used only when this is a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStartStopTransmit);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartStopTransmit", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setStartStopTransmit' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setStartStopTransmit", "(I)V", "GetSetStartStopTransmit_IHandler")]
				set {
					// Setter method ID fetched once against class_ref.
					if (id_setStartStopTransmit_I == IntPtr.Zero)
						id_setStartStopTransmit_I = JNIEnv.GetMethodID (class_ref, "setStartStopTransmit", "(I)V");
					// Argument array sized for the one int parameter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Virtual for the exact type, nonvirtual for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setStartStopTransmit_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartStopTransmit", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Handler for the string getter; its delegate returns IntPtr because a Java string
			/// crosses JNI as a reference.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Copies the managed string into a new Java string and returns that local reference to
			/// the Java caller as the method's result.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			/// <summary>
			/// Handler for the string setter, cached in its own cb_ field.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point for Java writes of the identifier.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming Java string is borrowed, hence DoNotTransfer: it is copied to a
				// managed string without deleting the caller's reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}

			/// <summary>
			/// String setting; each read builds a new managed string from the Java one, and each
			/// write builds a new Java string from value.
			/// </summary>
			public  virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// Getter method ID fetched once, with the String return type in its signature.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// TransferLocalRef makes GetString own the local reference returned by the
					// call and release it after copying, so repeated reads do not pile up local
					// references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					// Setter method ID fetched once against class_ref.
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// NewString makes a Java copy of value as a local reference, which this setter
					// owns until the finally block.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// The argument slot holds the Java string reference, matching the
						// (Ljava/lang/String;)V signature.
						JValue *__args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Same virtual versus nonvirtual choice as the int setters.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even when the Java call throws, so the local reference is released
						// on every path; without it, a thread calling the setter many times
						// without returning to Java would accumulate local references.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Handler for GetConcatenation; getConcatenation is bound as a plain method rather
			/// than a property, so the callback invokes GetConcatenation().
			/// </summary>
			static Delegate GetGetConcatenationHandler ()
			{
				if (cb_getConcatenation == null)
					cb_getConcatenation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConcatenation);
				return cb_getConcatenation;
			}

			/// <summary>
			/// Returns the managed GetConcatenation result, which may come from a subclass
			/// override.
			/// </summary>
			static int n_GetConcatenation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetConcatenation ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='getConcatenation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConcatenation", "()I", "GetGetConcatenationHandler")]
			public virtual unsafe int GetConcatenation ()
			{
				// Same lazy ID caching and exact-type dispatch as the property getters.
				if (id_getConcatenation == IntPtr.Zero)
					id_getConcatenation = JNIEnv.GetMethodID (class_ref, "getConcatenation", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getConcatenation);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConcatenation", "()I"));
			}

			/// <summary>
			/// Handler for GetConcatenationMode, cached in cb_getConcatenationMode.
			/// </summary>
			static Delegate GetGetConcatenationModeHandler ()
			{
				if (cb_getConcatenationMode == null)
					cb_getConcatenationMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConcatenationMode);
				return cb_getConcatenationMode;
			}

			/// <summary>
			/// Returns the managed GetConcatenationMode result to Java.
			/// </summary>
			static int n_GetConcatenationMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetConcatenationMode ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='getConcatenationMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getConcatenationMode", "()I", "GetGetConcatenationModeHandler")]
			public virtual unsafe int GetConcatenationMode ()
			{
				// Method ID fetched once; the int comes back unchanged from Java.
				if (id_getConcatenationMode == IntPtr.Zero)
					id_getConcatenationMode = JNIEnv.GetMethodID (class_ref, "getConcatenationMode", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getConcatenationMode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConcatenationMode", "()I"));
			}

			/// <summary>
			/// Handler for the boolean setter; its delegate shape takes a managed bool as the third
			/// parameter.
			/// </summary>
			static Delegate GetSetCLSILibrarySystemEnable_ZHandler ()
			{
				if (cb_setCLSILibrarySystemEnable_Z == null)
					cb_setCLSILibrarySystemEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCLSILibrarySystemEnable_Z);
				return cb_setCLSILibrarySystemEnable_Z;
			}

			/// <summary>
			/// The Java boolean arrives as a managed bool and is forwarded to the virtual method.
			/// </summary>
			static void n_SetCLSILibrarySystemEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetCLSILibrarySystemEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setCLSILibrarySystemEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setCLSILibrarySystemEnable", "(Z)V", "GetSetCLSILibrarySystemEnable_ZHandler")]
			public virtual unsafe void SetCLSILibrarySystemEnable (bool p0)
			{
				// Method ID fetched once, with the (Z)V signature for one boolean argument.
				if (id_setCLSILibrarySystemEnable_Z == IntPtr.Zero)
					id_setCLSILibrarySystemEnable_Z = JNIEnv.GetMethodID (class_ref, "setCLSILibrarySystemEnable", "(Z)V");
				// JValue built from a bool carries the flag as a Java boolean, matching the Z in
				// the signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCLSILibrarySystemEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCLSILibrarySystemEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Handler for SetConcatenation, cached in cb_setConcatenation_I.
			/// </summary>
			static Delegate GetSetConcatenation_IHandler ()
			{
				if (cb_setConcatenation_I == null)
					cb_setConcatenation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetConcatenation_I);
				return cb_setConcatenation_I;
			}

			/// <summary>
			/// Forwards the Java int to the virtual SetConcatenation.
			/// </summary>
			static void n_SetConcatenation_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetConcatenation (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setConcatenation' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setConcatenation", "(I)V", "GetSetConcatenation_IHandler")]
			public virtual unsafe void SetConcatenation (int p0)
			{
				// Method ID fetched once for setConcatenation.
				if (id_setConcatenation_I == IntPtr.Zero)
					id_setConcatenation_I = JNIEnv.GetMethodID (class_ref, "setConcatenation", "(I)V");
				// One int argument on the stack; no range check before it goes to Java.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setConcatenation_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConcatenation", "(I)V"), __args);
			}

			/// <summary>
			/// Handler for SetConcatenationMode, cached in cb_setConcatenationMode_I.
			/// </summary>
			static Delegate GetSetConcatenationMode_IHandler ()
			{
				if (cb_setConcatenationMode_I == null)
					cb_setConcatenationMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetConcatenationMode_I);
				return cb_setConcatenationMode_I;
			}

			/// <summary>
			/// Forwards the Java int to the virtual SetConcatenationMode.
			/// </summary>
			static void n_SetConcatenationMode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetConcatenationMode (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setConcatenationMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setConcatenationMode", "(I)V", "GetSetConcatenationMode_IHandler")]
			public virtual unsafe void SetConcatenationMode (int p0)
			{
				// Method ID fetched once for setConcatenationMode.
				if (id_setConcatenationMode_I == IntPtr.Zero)
					id_setConcatenationMode_I = JNIEnv.GetMethodID (class_ref, "setConcatenationMode", "(I)V");
				// One int argument, passed unchecked.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setConcatenationMode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConcatenationMode", "(I)V"), __args);
			}

			/// <summary>
			/// Handler for SetEnable, cached in cb_setEnable_Z.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Forwards the Java boolean to the virtual SetEnable.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Method ID fetched once for setEnable.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// The flag is sent as a Java boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Handler for SetTransmitCheckDigitEnable, cached in its cb_ field.
			/// </summary>
			static Delegate GetSetTransmitCheckDigitEnable_ZHandler ()
			{
				if (cb_setTransmitCheckDigitEnable_Z == null)
					cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransmitCheckDigitEnable_Z);
				return cb_setTransmitCheckDigitEnable_Z;
			}

			/// <summary>
			/// Forwards the Java boolean to the virtual method.
			/// </summary>
			static void n_SetTransmitCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTransmitCheckDigitEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setTransmitCheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
			public virtual unsafe void SetTransmitCheckDigitEnable (bool p0)
			{
				// Method ID fetched once for setTransmitCheckDigitEnable.
				if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
					id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");
				// The flag is sent as a Java boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTransmitCheckDigitEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Handler for SetVerifyCheckDigitEnable, cached in its cb_ field.
			/// </summary>
			static Delegate GetSetVerifyCheckDigitEnable_ZHandler ()
			{
				if (cb_setVerifyCheckDigitEnable_Z == null)
					cb_setVerifyCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVerifyCheckDigitEnable_Z);
				return cb_setVerifyCheckDigitEnable_Z;
			}

			/// <summary>
			/// Forwards the Java boolean to the virtual method.
			/// </summary>
			static void n_SetVerifyCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Codabar __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetVerifyCheckDigitEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setVerifyCheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setVerifyCheckDigitEnable", "(Z)V", "GetSetVerifyCheckDigitEnable_ZHandler")]
			public virtual unsafe void SetVerifyCheckDigitEnable (bool p0)
			{
				// Method ID fetched once for setVerifyCheckDigitEnable.
				if (id_setVerifyCheckDigitEnable_Z == IntPtr.Zero)
					id_setVerifyCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setVerifyCheckDigitEnable", "(Z)V");
				// The flag is sent as a Java boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setVerifyCheckDigitEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerifyCheckDigitEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Wraps a Java inner type of Codabar holding three int constants. Because they are
			/// const, reading them never touches Java; the Register names record the matching Java
			/// field names.
			/// </summary>
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Codabar$Concatenation", DoNotGenerateAcw=true)]
			public class Concatenation : global::Java.Lang.Object {
				/// <summary>
				/// Disable is 0, TransmiteConcatOnly 1 and TransmiteConcateOrSingle 2; as const
				/// values they are copied into calling assemblies, so changing one requires
				/// recompiling those callers.
				/// </summary>
				[global::Android.Runtime.Register ("DISABLE")]
				public const int Disable = (int) 0;

				[global::Android.Runtime.Register ("TRANSMITE_CONCAT_ONLY")]
				public const int TransmiteConcatOnly = (int) 1;

				[global::Android.Runtime.Register ("TRANSMITE_CONCATE_OR_SINGLE")]
				public const int TransmiteConcateOrSingle = (int) 2;

				/// <summary>
				/// Caches the ID of the Java constructor taking the enclosing Codabar, filled on
				/// the first construction of an exact Concatenation.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Codabar_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar.Concatenation']/constructor[@name='Symbology.Codabar.Concatenation' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Codabar']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/intermec/aidc/Symbology$Codabar;)V", "")]
				public unsafe Concatenation (global::Com.Intermec.Aidc.Symbology.Codabar __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The base call creates no Java object; if a handle is already set when this
					// body runs, the Java instance exists and construction stops here.
					if (Handle != IntPtr.Zero)
						return;

					{
						// __self is the sole JNI argument because the Java constructor takes the
						// outer Codabar instance.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);
						// A managed subclass creates its own Java type. The signature comes from
						// the JNI name of the runtime type's declaring type, so a subclass nested
						// in a type whose JNI name is a/B yields (La/B;)V.
						if (GetType () != typeof (Concatenation)) {
							// SetHandle takes ownership of the local reference from
							// StartCreateInstance, and the handle is bound before
							// FinishCreateInstance runs the Java constructor.
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							// Returning here skips the exact-type path below, which would build a
							// plain Concatenation instead.
							return;
						}

						// Constructor ID fetched once against class_ref.
						if (id_ctor_Lcom_intermec_aidc_Symbology_Codabar_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Codabar_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Codabar;)V");
						// Same two-step creation as the subclass path: allocate and bind the
						// handle, then run the constructor.
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Codabar_, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Codabar_, __args);
					}
				}

				/// <summary>
				/// Holds the Java class reference once FindClass resolves it; class_ref passes it
				/// by ref so the lookup is done only while it is still zero.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Codabar$Concatenation", ref java_class_handle);
					}
				}

				/// <summary>
				/// Supplies the Java class for the exact-type dispatch checks and nonvirtual calls
				/// on this type.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The managed type that counts as exact; any other runtime type is treated as a
				/// subclass.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Concatenation); }
				}

				/// <summary>
				/// Wraps an existing Java reference; transfer decides whether the wrapper takes
				/// over that reference.
				/// </summary>
				protected Concatenation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}

			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Codabar$ConcatenationMode", DoNotGenerateAcw=true)]
			public partial class ConcatenationMode : global::Java.Lang.Object {
				/// <summary>
				/// NoRestriction is 0, SecondCodeEqualsFirstCodeStart 1 and Abc 2; they are listed
				/// out of numeric order, so compare them by value, not by position.
				/// </summary>
				[global::Android.Runtime.Register ("ABC")]
				public const int Abc = (int) 2;

				[global::Android.Runtime.Register ("NO_RESTRICTION")]
				public const int NoRestriction = (int) 0;

				[global::Android.Runtime.Register ("SECOND_CODE_EQUALS_FIRST_CODE_START")]
				public const int SecondCodeEqualsFirstCodeStart = (int) 1;

				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Codabar_;

				internal static IntPtr java_class_handle;
				/// <summary>
				/// Resolves the ConcatenationMode Java class once and caches it in
				/// java_class_handle.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Codabar$ConcatenationMode", ref java_class_handle);
					}
				}

				/// <summary>
				/// Java class for this type's exact-type checks and nonvirtual calls.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Managed type treated as exact for ConcatenationMode.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (ConcatenationMode); }
				}

				/// <summary>
				/// The only constructor here is this protected one, so a ConcatenationMode comes
				/// from wrapping an existing Java reference, not from building a new Java object.
				/// </summary>
				protected ConcatenationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}

		}
	}
}
