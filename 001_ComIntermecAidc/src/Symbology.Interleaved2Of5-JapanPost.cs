/*
 * Binds managed properties and methods to Java getters and setters over JNI, and lets Java call
 * back into managed overrides of them. Going out, a wrapper member caches a JNI method ID in a
 * static field and packs its argument into a stack-allocated JValue buffer. It then calls Java
 * virtually when the object's runtime type is exactly the bound type, or nonvirtually on the bound
 * Java class when it is a managed subclass. Coming in, a static handler factory creates and caches
 * a delegate over an n_ callback, which finds the managed peer and forwards to the virtual member.
 * Nested classes expose Java constants and build inner-class instances whose only constructor
 * argument is the outer object.
 */
using Android.Runtime;
using Java.Lang;
using System;

namespace Com.Intermec.Aidc
{
  public partial class Symbology : Java.Lang.Object {
    public partial class Interleaved2Of5 : global::Java.Lang.Object {

			/// <summary>
			/// JNI entry point that Java reaches when setUserDefinedSymbologyId is called on an
			/// object backed by a managed subclass; it resolves the managed peer and runs the
			/// managed setter.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer finds the existing managed peer without taking ownership of the
				// reference, because that local reference belongs to the JNI call frame and the VM
				// releases it when the callback returns.
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string argument into a managed string; the incoming reference is
				// again left to the caller's frame rather than deleted here.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigns through the virtual property so a managed override runs; if the base
				// setter is reached, GetType() differs from ThresholdType there, so the call goes
				// nonvirtually to the Java implementation instead of looping back into this
				// callback.
				__this.UserDefinedSymbologyId = p0;
			}

			/// <summary>
			/// Maps a managed property onto a Java getter and setter; each Register attribute gives
			/// the Java method name, its JNI descriptor and the name of the handler factory the
			/// runtime uses for callbacks.
			/// </summary>
			public virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// The method ID is looked up once on class_ref and kept in a static field
					// shared by all instances, so later reads skip the lookup.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// An exact type match means no managed subclass, so a virtual call lets Java
					// dispatch to any Java override. Otherwise the Java side of the subclass
					// forwards this method back to managed code, and a virtual call would re-enter
					// the managed override. The nonvirtual call runs the bound class's own method;
					// its ID is looked up on ThresholdClass on each call and not cached.
					// TransferLocalRef lets GetString release the returned local reference after
					// copying it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					// The setter's method ID is cached separately from the getter's because the
					// two have different names and descriptors.
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// NewString creates a Java copy of the value as a local reference, which this
					// setter owns and must delete once the call is done.
					IntPtr native_value = JNIEnv.NewString (value);
					// The try/finally ensures the local string reference is freed even if the Java
					// setter throws.
					try {
						// A one-slot stack buffer holds the argument; it lives only until the
						// setter returns, which is enough because the JNI call is synchronous.
						JValue* __args = stackalloc JValue [1];
						// The JValue carries the string's local reference, so the Java method sees
						// the object created just above.
						__args [0] = new JValue (native_value);
						// Same dispatch rule as the getter: virtual for the exact type, nonvirtual
						// on ThresholdClass for a managed subclass, so an override calling the
						// base setter does not recurse.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Without this delete, each assignment would leave a local reference
						// behind until the enclosing JNI frame is popped, and the local reference
						// table has a limited size.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getVerifyCheckDigit. No C# code calls it directly; the runtime
			/// finds it by the name given in the getter's Register attribute when it registers
			/// native methods for a managed subclass.
			/// </summary>
			static Delegate GetGetVerifyCheckDigitHandler ()
			{
				// Built on first request and then reused; JNINativeWrapper.CreateDelegate wraps
				// the callback with exception handling for the native boundary.
				if (cb_getVerifyCheckDigit == null)
					cb_getVerifyCheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerifyCheckDigit);
				// Returning the cached static delegate keeps it reachable for as long as native
				// code may call it.
				return cb_getVerifyCheckDigit;
			}

			/// <summary>
			/// Callback for getVerifyCheckDigit; the Java int maps straight to a C# int, so there
			/// is no reference to convert or release.
			/// </summary>
			static int n_GetVerifyCheckDigit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads through the virtual property, so a managed override supplies the value
				// Java receives.
				return __this.VerifyCheckDigit;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// The delegate type must match the callback's signature exactly: the JNI environment
			/// pointer, the object reference, then the Java int argument.
			/// </summary>
			static Delegate GetSetVerifyCheckDigit_IHandler ()
			{
				if (cb_setVerifyCheckDigit_I == null)
					cb_setVerifyCheckDigit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVerifyCheckDigit_I);
				return cb_setVerifyCheckDigit_I;
			}

			/// <summary>
			/// Callback for setVerifyCheckDigit; Java passes the new int value as p0.
			/// </summary>
			static void n_SetVerifyCheckDigit_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// For example, Java setting 1 (Interleaved2Of5VerifyCheckDigit.Modulo10) arrives
				// here as p0 = 1 and goes to the managed setter unchanged.
				__this.VerifyCheckDigit = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Integer-valued setting whose named values live in Interleaved2Of5VerifyCheckDigit:
			/// Disable is 0, Modulo10 is 1 and FrenchCip is 2. The property is a plain int, and
			/// nothing on this side checks the value against that set.
			/// </summary>
			public virtual unsafe int VerifyCheckDigit {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/method[@name='getVerifyCheckDigit' and count(parameter)=0]"
				[Register ("getVerifyCheckDigit", "()I", "GetGetVerifyCheckDigitHandler")]
				get {
					// The getter's method ID is cached on first use in the same way as the string
					// property's.
					if (id_getVerifyCheckDigit == IntPtr.Zero)
						id_getVerifyCheckDigit = JNIEnv.GetMethodID (class_ref, "getVerifyCheckDigit", "()I");
					// CallIntMethod returns the Java int directly, so this path needs no
					// local-reference cleanup.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getVerifyCheckDigit);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerifyCheckDigit", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/method[@name='setVerifyCheckDigit' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setVerifyCheckDigit", "(I)V", "GetSetVerifyCheckDigit_IHandler")]
				set {
					if (id_setVerifyCheckDigit_I == IntPtr.Zero)
						id_setVerifyCheckDigit_I = JNIEnv.GetMethodID (class_ref, "setVerifyCheckDigit", "(I)V");
					// One stack slot suffices because setVerifyCheckDigit takes a single int.
					JValue* __args = stackalloc JValue [1];
					// The int is passed by value; for example, assigning
					// Interleaved2Of5VerifyCheckDigit.FrenchCip sends 2 to Java.
					__args [0] = new JValue (value);
					// A managed subclass takes the nonvirtual branch so the Java base
					// implementation runs rather than the Java-side forwarder back into managed
					// code.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVerifyCheckDigit_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerifyCheckDigit", "(I)V"), __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory named by the Register attribute on GetReadingTolerance; it caches
			/// one delegate for the int-returning callback.
			/// </summary>
			static Delegate GetGetReadingToleranceHandler ()
			{
				if (cb_getReadingTolerance == null)
					cb_getReadingTolerance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadingTolerance);
				return cb_getReadingTolerance;
			}

			/// <summary>
			/// Callback for getReadingTolerance; the result is a plain int with no reference to
			/// manage.
			/// </summary>
			static int n_GetReadingTolerance (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual method so a managed subclass's override decides the
				// value returned to Java.
				return __this.GetReadingTolerance ();
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setEnable(Z); the delegate's bool parameter receives the Java
			/// boolean.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Callback for setEnable; p0 is the Java boolean already converted to a C# bool.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual SetEnable, whose base version sends the value back to Java
				// nonvirtually for managed subclasses.
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/method[@name='getReadingTolerance' and count(parameter)=0]"
			[Register ("getReadingTolerance", "()I", "GetGetReadingToleranceHandler")]
			public virtual int GetReadingTolerance ()
			{
				// Caches the getReadingTolerance ID; a returned 2, for example, equals
				// ReadingTolerance.Low, 1 is Medium and 0 is High.
				if (id_getReadingTolerance == IntPtr.Zero)
					id_getReadingTolerance = JNIEnv.GetMethodID (class_ref, "getReadingTolerance", "()I");
				// Exact type calls Java virtually; a managed subclass calls the bound class's
				// method directly to avoid re-entering its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getReadingTolerance);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReadingTolerance", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// The setEnable ID is looked up once per process and shared by all instances.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// The boolean argument is placed in a one-slot stack buffer for the JNI call.
				JValue* __args = stackalloc JValue [1];
				// JValue holds the bool as a Java boolean for the "(Z)V" descriptor.
				__args [0] = new JValue (p0);
				// Same virtual-versus-nonvirtual choice as the other wrappers, keyed on whether
				// the runtime type is exactly this bound type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setReadingTolerance(I), named in that method's Register
			/// attribute.
			/// </summary>
			static Delegate GetSetReadingTolerance_IHandler ()
			{
				if (cb_setReadingTolerance_I == null)
					cb_setReadingTolerance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReadingTolerance_I);
				return cb_setReadingTolerance_I;
			}

			/// <summary>
			/// Callback for setReadingTolerance; p0 is the Java int argument.
			/// </summary>
			static void n_SetReadingTolerance_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual method; for example, Java passing 1 reaches the managed
				// method as ReadingTolerance.Medium.
				__this.SetReadingTolerance (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/method[@name='setReadingTolerance' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setReadingTolerance", "(I)V", "GetSetReadingTolerance_IHandler")]
			public virtual unsafe void SetReadingTolerance (int p0)
			{
				// Caches the setReadingTolerance ID on first use.
				if (id_setReadingTolerance_I == IntPtr.Zero)
					id_setReadingTolerance_I = JNIEnv.GetMethodID (class_ref, "setReadingTolerance", "(I)V");
				// A single-slot buffer matches the one int parameter in "(I)V".
				JValue* __args = stackalloc JValue [1];
				// Calling SetReadingTolerance(ReadingTolerance.Low) puts 2 in this slot.
				__args [0] = new JValue (p0);
				// Dispatches as the other setters do, so a managed override that calls the base
				// method reaches the Java implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReadingTolerance_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReadingTolerance", "(I)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setTransmitCheckDigitEnable(Z), creating its delegate once and
			/// reusing it.
			/// </summary>
			static Delegate GetSetTransmitCheckDigitEnable_ZHandler ()
			{
				if (cb_setTransmitCheckDigitEnable_Z == null)
					cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransmitCheckDigitEnable_Z);
				return cb_setTransmitCheckDigitEnable_Z;
			}

			/// <summary>
			/// Callback Java uses for setTransmitCheckDigitEnable when the object is a managed
			/// subclass.
			/// </summary>
			static void n_SetTransmitCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual managed method with the converted boolean.
				__this.SetTransmitCheckDigitEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/method[@name='setTransmitCheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
			public virtual unsafe void SetTransmitCheckDigitEnable (bool p0)
			{
				// Method ID cached in a static field, as for setEnable.
				if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
					id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");
				// One stack slot holds the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call for the exact type; nonvirtual on ThresholdClass for subclasses,
				// which avoids the Java-to-managed forwarding loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTransmitCheckDigitEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
			}
			[Register ("com/intermec/aidc/Symbology$Interleaved2Of5$Fid", DoNotGenerateAcw=true)]
      public partial class Interleaved2Of5Fid : global::Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte)64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='CHECK_DIGIT_TRANSMISSION']"
				[Register ("CHECK_DIGIT_TRANSMISSION")]
				public const sbyte CheckDigitTransmission = (sbyte)84;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='CHECK_DIGIT_VERIFICATION']"
				[Register ("CHECK_DIGIT_VERIFICATION")]
				public const sbyte CheckDigitVerification = (sbyte)76;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte)72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='LENGTH_1']"
				[Register ("LENGTH_1")]
				public const sbyte Length1 = (sbyte)80;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='LENGTH_2']"
				[Register ("LENGTH_2")]
				public const sbyte Length2 = (sbyte)81;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='LENGTH_3']"
				[Register ("LENGTH_3")]
				public const sbyte Length3 = (sbyte)82;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='LENGTH_MODE']"
				[Register ("LENGTH_MODE")]
				public const sbyte LengthMode = (sbyte)83;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='READING_RANGE']"
				[Register ("READING_RANGE")]
				public const sbyte ReadingRange = (sbyte)71;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='READING_TOLERANCE']"
				[Register ("READING_TOLERANCE")]
				public const sbyte ReadingTolerance = (sbyte)79;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte)-64;

				/// <summary>
				/// Storage for this nested class's JNI class reference. The sbyte constants above
				/// are compile-time values, so using them never touches JNI; Udsi is the only
				/// negative one, at -64.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// Resolves the class on first access and stores the reference in
				/// java_class_handle, so later accesses reuse it. The '$' separators in the name
				/// are how JNI spells nested Java classes.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Interleaved2Of5$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// The base class uses ThresholdClass as the target class for nonvirtual calls on
				/// this type.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The base class compares the runtime type with ThresholdType to tell this exact
				/// binding from a managed subclass of it.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Interleaved2Of5Fid); }
				}

				/// <summary>
				/// Wraps an existing Java object; transfer tells the base class whether to take
				/// over the given reference or make its own.
				/// </summary>
				protected Interleaved2Of5Fid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
				}

			}
			[Register ("com/intermec/aidc/Symbology$Interleaved2Of5$LengthMode", DoNotGenerateAcw=true)]
      public partial class Interleaved2Of5LengthMode : global::Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='LengthMode']/field[@name='LENGTH_1_2_3_FIXED']"
				[Register ("LENGTH_1_2_3_FIXED")]
				public const int Length123Fixed = (int)1;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='LengthMode']/field[@name='LENGTH_1_MINIMUM']"
				[Register ("LENGTH_1_MINIMUM")]
				public const int Length1Minimum = (int)0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='LengthMode']/field[@name='LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM']"
				[Register ("LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM")]
				public const int Length1MinimumLength2Maximum = (int)2;

				/// <summary>
				/// Cached class reference for the LengthMode holder, whose constants are 0
				/// (Length1Minimum), 1 (Length123Fixed) and 2 (Length1MinimumLength2Maximum).
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// The lookup runs once; afterwards the stored reference in java_class_handle is
				/// returned.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Interleaved2Of5$LengthMode", ref java_class_handle);
					}
				}

				/// <summary>
				/// Nonvirtual calls on this type target the class resolved by class_ref.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Used by the base class's exact-type check for this wrapper.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Interleaved2Of5LengthMode); }
				}

				/// <summary>
				/// Lets the runtime wrap a LengthMode instance that already exists on the Java
				/// side.
				/// </summary>
				protected Interleaved2Of5LengthMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
				}

				/// <summary>
				/// Constructor ID for the one-argument Java constructor, cached after the first
				/// construction of the exact type.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='LengthMode']/constructor[@name='Symbology.Interleaved2Of5.LengthMode' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Interleaved2Of5']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Interleaved2Of5;)V", "")]
				public unsafe Interleaved2Of5LengthMode (global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The base constructor received IntPtr.Zero, so a non-zero Handle here means
					// this object is already bound to a Java instance; creating another would
					// leave the first unpaired.
					if (Handle != IntPtr.Zero)
						return;

					// The finally block is empty, so the try only groups the construction steps.
					try {
						// The Java constructor of this inner class takes its outer object as the
						// only argument, so one stack slot is enough.
						JValue* __args = stackalloc JValue [1];
						// The outer Interleaved2Of5 instance is passed by its Java reference.
						__args [0] = new JValue (__self);
						// A managed subclass needs its own Java class instantiated, so the
						// descriptor is built at run time from the JNI name of the runtime type's
						// declaring type rather than taken from the fixed string below.
						if (GetType () != typeof (Interleaved2Of5LengthMode)) {
							// StartCreateInstance allocates the Java object, and SetHandle binds
							// it to this peer, taking ownership of the local reference.
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// FinishCreateInstance then runs the Java constructor; binding the
							// handle first lets callbacks made during that constructor find this
							// managed object.
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							// Returning here skips the exact-type path, which would create a
							// second Java object.
							return;
						}

						// Exact-type path: the constructor ID is looked up on class_ref only once.
						if (id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Interleaved2Of5;)V");
						// Allocates the Java object and binds it before construction, as in the
						// subclass path.
						SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_, __args), JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor with the outer object as its argument.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_, __args);
					} finally {
					}
				}

			}
			[Register ("com/intermec/aidc/Symbology$Interleaved2Of5$ReadingRange", DoNotGenerateAcw=true)]
      public partial class Interleaved2Of5ReadingRange : global::Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='ReadingRange']/field[@name='EXTENDED']"
				[Register ("EXTENDED")]
				public const int Extended = (int)1;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='ReadingRange']/field[@name='NORMAL']"
				[Register ("NORMAL")]
				public const int Normal = (int)0;

				/// <summary>
				/// Cached class reference for the ReadingRange holder, whose constants are Normal =
				/// 0 and Extended = 1.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// Resolved by JNI name on first use and then reused from
						// java_class_handle.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Interleaved2Of5$ReadingRange", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Interleaved2Of5ReadingRange); }
				}

				/// <summary>
				/// Wraps a ReadingRange object that already exists in Java.
				/// </summary>
				protected Interleaved2Of5ReadingRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
				}

				/// <summary>
				/// Constructor ID for ReadingRange's one-argument Java constructor, filled on the
				/// first exact-type construction.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='ReadingRange']/constructor[@name='Symbology.Interleaved2Of5.ReadingRange' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Interleaved2Of5']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Interleaved2Of5;)V", "")]
				public unsafe Interleaved2Of5ReadingRange (global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A non-zero Handle means the object is already bound, so no new Java instance
					// is made.
					if (Handle != IntPtr.Zero)
						return;

					try {
						// Holds the outer Interleaved2Of5 as the sole constructor argument.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);
						// A managed subclass gets its own Java class instance, with the descriptor
						// derived from its declaring type's JNI name.
						if (GetType () != typeof (Interleaved2Of5ReadingRange)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// The Java constructor runs only after SetHandle has bound the new
							// object to this peer.
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// The cached ID is used only for the exact ReadingRange type.
						if (id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Interleaved2Of5;)V");
						// The local reference from allocation is handed to this object through
						// TransferLocalRef.
						SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_, __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_, __args);
					} finally {
					}
				}

			}
			[Register ("com/intermec/aidc/Symbology$Interleaved2Of5$ReadingTolerance", DoNotGenerateAcw=true)]
      public partial class ReadingTolerance : global::Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='ReadingTolerance']/field[@name='HIGH']"
				[Register ("HIGH")]
				public const int High = (int)0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='ReadingTolerance']/field[@name='LOW']"
				[Register ("LOW")]
				public const int Low = (int)2;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='ReadingTolerance']/field[@name='MEDIUM']"
				[Register ("MEDIUM")]
				public const int Medium = (int)1;

				/// <summary>
				/// Cached class reference for the ReadingTolerance holder; its constants run High =
				/// 0, Medium = 1, Low = 2, the values GetReadingTolerance and SetReadingTolerance
				/// exchange.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// The first access performs the class lookup; later accesses return the
						// stored reference.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Interleaved2Of5$ReadingTolerance", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (ReadingTolerance); }
				}

				/// <summary>
				/// Wraps an existing Java ReadingTolerance instance.
				/// </summary>
				protected ReadingTolerance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
				}

				/// <summary>
				/// Cached constructor ID, used only when the exact ReadingTolerance type is
				/// constructed.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='ReadingTolerance']/constructor[@name='Symbology.Interleaved2Of5.ReadingTolerance' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Interleaved2Of5']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Interleaved2Of5;)V", "")]
				public unsafe ReadingTolerance (global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a Java object is already attached.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);
						// Subclass path: instantiates the subclass's Java class and returns
						// without using the cached ID.
						if (GetType () != typeof (ReadingTolerance)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// Construction is finished only after the handle is set, so the peer
							// already exists if the constructor calls back.
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						if (id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Interleaved2Of5;)V");
						// Exact-type path: allocation and binding come before the constructor call
						// in the next step.
						SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_, __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_, __args);
					} finally {
					}
				}

			}
			[Register ("com/intermec/aidc/Symbology$Interleaved2Of5$VerifyCheckDigit", DoNotGenerateAcw=true)]
      public partial class Interleaved2Of5VerifyCheckDigit : global::Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='VerifyCheckDigit']/field[@name='DISABLE']"
				[Register ("DISABLE")]
				public const int Disable = (int)0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='VerifyCheckDigit']/field[@name='FRENCH_CIP']"
				[Register ("FRENCH_CIP")]
				public const int FrenchCip = (int)2;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='VerifyCheckDigit']/field[@name='MODULO_10']"
				[Register ("MODULO_10")]
				public const int Modulo10 = (int)1;

				/// <summary>
				/// Cached class reference for the VerifyCheckDigit holder, whose constants are the
				/// values the VerifyCheckDigit property sends and receives.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// Looks the class up once and reuses the stored reference afterwards.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Interleaved2Of5$VerifyCheckDigit", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Interleaved2Of5VerifyCheckDigit); }
				}

				/// <summary>
				/// Wraps a VerifyCheckDigit object created on the Java side.
				/// </summary>
				protected Interleaved2Of5VerifyCheckDigit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
				}

				/// <summary>
				/// Constructor ID cached after the first exact-type construction.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Interleaved2Of5']/class[@name='VerifyCheckDigit']/constructor[@name='Symbology.Interleaved2Of5.VerifyCheckDigit' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Interleaved2Of5']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Interleaved2Of5;)V", "")]
				public unsafe Interleaved2Of5VerifyCheckDigit (global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// An already-bound object keeps its existing Java instance.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);
						// Managed subclasses take the runtime-descriptor path to instantiate their
						// own Java class.
						if (GetType () != typeof (Interleaved2Of5VerifyCheckDigit)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// Exact-type path with the constructor ID looked up on class_ref once.
						if (id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Interleaved2Of5;)V");
						SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_, __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Interleaved2Of5_, __args);
					} finally {
					}
				}

			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='JapanPost']"
		[Register ("com/intermec/aidc/Symbology$JapanPost", DoNotGenerateAcw=true)]
    public partial class JapanPost : global::Java.Lang.Object {
			/// <summary>
			/// Cached class reference for the JapanPost wrapper, resolved by JNI name the first
			/// time class_ref is read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$JapanPost", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for nonvirtual calls made on behalf of managed subclasses of JapanPost.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact type used to choose between virtual and nonvirtual dispatch for JapanPost.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (JapanPost); }
			}

			/// <summary>
			/// Wraps an existing Java JapanPost object; no public constructor is declared here, so
			/// managed code gets instances from Java references.
			/// </summary>
			protected JapanPost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}
			/// <summary>
			/// Static caches shared by all JapanPost instances: cb_ fields hold callback delegates,
			/// and id_ fields hold JNI method IDs. A null or zero value means not yet created.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;
			static Delegate cb_isTransmitCheckDigitEnabled;
			static IntPtr id_isTransmitCheckDigitEnabled;
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
			static Delegate cb_setTransmitCheckDigitEnable_Z;
			static IntPtr id_setTransmitCheckDigitEnable_Z;
#pragma warning disable 0169
			/// <summary>
			/// Handler factory for getCodeMark, building the delegate once and returning the cached
			/// one after that.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				// The delegate returns IntPtr because the callback hands Java a string reference,
				// not a managed string.
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Callback for getCodeMark on a managed subclass of JapanPost.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer without taking ownership of the caller's reference.
				global::Com.Intermec.Aidc.Symbology.JapanPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.JapanPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed CodeMark into a new Java string; that local reference
				// becomes the Java method's return value, so it is not deleted here.
				return JNIEnv.NewString (__this.CodeMark);
			}
#pragma warning restore 0169
#pragma warning disable 0169
			/// <summary>
			/// Handler factory for setCodeMark(String); the delegate's third IntPtr is the Java
			/// string argument.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				// Created on first request and cached in the matching static field for reuse.
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}
#pragma warning restore 0169
		}
	}
}
