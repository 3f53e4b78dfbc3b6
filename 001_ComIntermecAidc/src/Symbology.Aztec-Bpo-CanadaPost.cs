/*
 * Binds the Java scanner-setting classes for the Aztec, Bpo and CanadaPost symbologies, nested
 * under Symbology, so managed code can read and change their options through JNI. Each C# member
 * looks up its Java method ID once into a static field, packs any argument into a stack-allocated
 * JValue array, and calls the Java object behind Handle. The call is virtual when the runtime type
 * is exactly the bound type, and nonvirtual on the bound Java class otherwise. Calls from Java run
 * the other way: a Get...Handler builds and caches a delegate, and the n_ method it wraps finds
 * the managed peer and forwards to the virtual C# member. The nested Fid classes hold Java byte
 * constants plus the same class-handle plumbing.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']"
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology", DoNotGenerateAcw=true)]
	public partial class Symbology : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Aztec", DoNotGenerateAcw=true)]
		public partial class Aztec : global::Java.Lang.Object {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public virtual unsafe string UserDefinedSymbologyId {
				// Reads the Java string through JNI and converts it to a managed string.
				// TransferLocalRef lets GetString release the local reference that the call
				// returned, so repeated reads do not fill the JNI local reference table.
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")] get {
					// The method ID is looked up once and kept in a static field. IntPtr.Zero
					// marks that the lookup has not happened yet.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// When the object is exactly this bound type, an ordinary virtual Java call is
					// used. For a managed subclass the call is made nonvirtually on ThresholdClass
					// instead. Otherwise the Java side could dispatch back into the subclass
					// override, and an override that calls base would then call itself without
					// end.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// The setter converts the managed string into a new Java string, passes it as the
				// only argument, and always frees that Java reference afterwards.
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")] set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");

					// NewString creates a JNI local reference that this code owns. The finally
					// block below deletes it.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						// The one-element argument array lives on the stack, so the garbage
						// collector cannot move it during the native call and no pinning is
						// needed.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// The setter uses the same virtual versus nonvirtual choice as the getter.
						// The nonvirtual branch looks up the method ID on every call rather than
						// using the cache.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// The delete sits in finally so the local reference is released even when
						// the Java call throws.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
			
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this connector by the name given in the Register attribute on
			/// SetEnable. It creates the wrapping delegate on the first request and returns the
			/// cached one after that.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				// The null check builds the delegate only once, so every Java-to-managed call
				// reuses the same instance.
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Java calls this when it invokes setEnable on an object that has a managed peer. The
			/// JNI environment and the Java this-reference arrive as raw handles.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// DoNotTransfer is used because the this-reference belongs to the Java caller. The
				// managed wrapper must not delete it.
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The call goes through the virtual C# method, so a managed override runs.
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// The method ID is looked up once per process and cached in the static field.
				// Later calls skip the JNI lookup.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// The Java boolean argument goes into a single JValue slot on the stack.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// An exact bound type gets a virtual call. A subclass gets a nonvirtual call so
				// that it reaches the Java implementation directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for setGS1_128EmulationEnable. It lazily creates and caches
			/// the delegate that Java invokes.
			/// </summary>
			static Delegate GetSetGS1_128EmulationEnable_ZHandler ()
			{
				if (cb_setGS1_128EmulationEnable_Z == null)
					cb_setGS1_128EmulationEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGS1_128EmulationEnable_Z);
				return cb_setGS1_128EmulationEnable_Z;
			}

			/// <summary>
			/// This is the Java-to-managed entry for setGS1_128EmulationEnable. It resolves the
			/// peer without taking ownership and forwards the flag.
			/// </summary>
			static void n_SetGS1_128EmulationEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetGS1_128EmulationEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='setGS1_128EmulationEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setGS1_128EmulationEnable", "(Z)V", "GetSetGS1_128EmulationEnable_ZHandler")]
			public virtual unsafe void SetGS1_128EmulationEnable (bool p0)
			{
				// The Java method ID is resolved on first use and kept for later calls.
				if (id_setGS1_128EmulationEnable_Z == IntPtr.Zero)
					id_setGS1_128EmulationEnable_Z = JNIEnv.GetMethodID (class_ref, "setGS1_128EmulationEnable", "(Z)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setGS1_128EmulationEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGS1_128EmulationEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for setRunesEnable. It creates the delegate once and returns
			/// the cached one afterwards.
			/// </summary>
			static Delegate GetSetRunesEnable_ZHandler ()
			{
				if (cb_setRunesEnable_Z == null)
					cb_setRunesEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRunesEnable_Z);
				return cb_setRunesEnable_Z;
			}

			/// <summary>
			/// This is the Java-to-managed entry for setRunesEnable. It forwards the flag to the
			/// possibly overridden C# method.
			/// </summary>
			static void n_SetRunesEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetRunesEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='setRunesEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRunesEnable", "(Z)V", "GetSetRunesEnable_ZHandler")]
			public virtual unsafe void SetRunesEnable (bool p0)
			{
				// On the first call the setRunesEnable method ID is fetched with its (Z)V
				// signature, which means one boolean in and void out.
				if (id_setRunesEnable_Z == IntPtr.Zero)
					id_setRunesEnable_Z = JNIEnv.GetMethodID (class_ref, "setRunesEnable", "(Z)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRunesEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRunesEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for setStructuredAppendHeaderTransmissionEnable. The cached
			/// delegate is handed to the runtime when Java needs the managed implementation.
			/// </summary>
			static Delegate GetSetStructuredAppendHeaderTransmissionEnable_ZHandler ()
			{
				if (cb_setStructuredAppendHeaderTransmissionEnable_Z == null)
					cb_setStructuredAppendHeaderTransmissionEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStructuredAppendHeaderTransmissionEnable_Z);
				return cb_setStructuredAppendHeaderTransmissionEnable_Z;
			}

			/// <summary>
			/// This is the Java-to-managed entry for setStructuredAppendHeaderTransmissionEnable.
			/// The peer lookup leaves the Java reference with its caller.
			/// </summary>
			static void n_SetStructuredAppendHeaderTransmissionEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetStructuredAppendHeaderTransmissionEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='setStructuredAppendHeaderTransmissionEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStructuredAppendHeaderTransmissionEnable", "(Z)V", "GetSetStructuredAppendHeaderTransmissionEnable_ZHandler")]
			public virtual unsafe void SetStructuredAppendHeaderTransmissionEnable (bool p0)
			{
				// The method ID is resolved lazily. The signature string must match the Java
				// declaration exactly, or GetMethodID fails.
				if (id_setStructuredAppendHeaderTransmissionEnable_Z == IntPtr.Zero)
					id_setStructuredAppendHeaderTransmissionEnable_Z = JNIEnv.GetMethodID (class_ref, "setStructuredAppendHeaderTransmissionEnable", "(Z)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStructuredAppendHeaderTransmissionEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStructuredAppendHeaderTransmissionEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the connector for setStructuredAppendModeEnable. It creates the delegate on
			/// the first request and caches it.
			/// </summary>
			static Delegate GetSetStructuredAppendModeEnable_ZHandler ()
			{
				if (cb_setStructuredAppendModeEnable_Z == null)
					cb_setStructuredAppendModeEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStructuredAppendModeEnable_Z);
				return cb_setStructuredAppendModeEnable_Z;
			}

			/// <summary>
			/// This is the Java-to-managed entry for setStructuredAppendModeEnable. It converts the
			/// raw this-handle to the managed object and forwards the flag.
			/// </summary>
			static void n_SetStructuredAppendModeEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetStructuredAppendModeEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='setStructuredAppendModeEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStructuredAppendModeEnable", "(Z)V", "GetSetStructuredAppendModeEnable_ZHandler")]
			public virtual unsafe void SetStructuredAppendModeEnable (bool p0)
			{
				// The ID is cached after the first lookup. The nonvirtual branch below does a
				// fresh lookup on each call.
				if (id_setStructuredAppendModeEnable_Z == IntPtr.Zero)
					id_setStructuredAppendModeEnable_Z = JNIEnv.GetMethodID (class_ref, "setStructuredAppendModeEnable", "(Z)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStructuredAppendModeEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStructuredAppendModeEnable", "(Z)V"), __args);
			}
			
			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec.Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Aztec$Fid", DoNotGenerateAcw=true)]
			public partial class AztecFid : global::Java.Lang.Object {
				/// <summary>
				/// This holds the cached JNI handle of the nested Java Fid class. It is declared
				/// new so that it hides the base class's handle and does not share it.
				/// </summary>
				internal static new IntPtr java_class_handle;
				/// <summary>
				/// FindClass fills java_class_handle on the first call and reuses it after that.
				/// The slash-and-dollar name is the JNI form of the nested Java class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Aztec$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// This tells the base binding code which Java class the nonvirtual calls target.
				/// Here that is the Fid class, not the enclosing Aztec class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// This is the managed type compared with GetType() to decide whether a subclass is
				/// in use.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (AztecFid); }
				}

				/// <summary>
				/// The runtime uses this constructor to wrap an existing Java Fid object. The
				/// transfer argument says whether the wrapper takes over the incoming reference.
				/// </summary>
				protected AztecFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
				}
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec.Fid']/field[@name='ACTIVATION' and @type='byte']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = unchecked ((sbyte) 64);
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec.Fid']/field[@name='CODE_MARK' and @type='byte']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = unchecked ((sbyte) 72);
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec.Fid']/field[@name='GS1_128_EMULATION' and @type='byte']"
				[Register ("GS1_128_EMULATION")]
				public const sbyte Gs1128Emulation = unchecked ((sbyte) 67);
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec.Fid']/field[@name='RUNES' and @type='byte']"
				[Register ("RUNES")]
				public const sbyte Runes = unchecked ((sbyte) 66);
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec.Fid']/field[@name='STRUCTURED_APPEND' and @type='byte']"
				[Register ("STRUCTURED_APPEND")]
				public const sbyte StructuredAppend = unchecked ((sbyte) 65);
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec.Fid']/field[@name='STRUCTURED_APPEND_HEADER_TRANSMISSION' and @type='byte']"
				[Register ("STRUCTURED_APPEND_HEADER_TRANSMISSION")]
				public const sbyte StructuredAppendHeaderTransmission = unchecked ((sbyte) 70);
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec.Fid']/field[@name='UDSI' and @type='byte']"
				[Register ("UDSI")]
				public const sbyte Udsi = unchecked ((sbyte) -64);
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Bpo", DoNotGenerateAcw=true)]
		public partial class Bpo : global::Java.Lang.Object {
			/// <summary>
			/// This holds the cached JNI class handle for Symbology$Bpo. It is filled on the first
			/// use of class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The class is looked up by its JNI name only once. Later reads return the cached
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Bpo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from a managed subclass are bound against this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Bpo is the exact type for which the virtual call path is taken.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Bpo); }
			}

			/// <summary>
			/// This constructor wraps a Java Bpo object already created elsewhere. The ownership
			/// rule in transfer decides who releases the handle.
			/// </summary>
			protected Bpo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			/// <summary>
			/// This is the cached delegate for Java calls to getCodeMark. It stays null until the
			/// connector first runs.
			/// </summary>
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			/// <summary>
			/// This is the connector named in the getter's Register attribute. It builds a Func
			/// delegate that returns a raw JNI string handle.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java calls this when it reads getCodeMark on a managed peer. The result has to be a
			/// JNI handle, not a managed string.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Bpo __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Bpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string is turned into a new Java string reference and handed back to
				// the Java caller.
				return JNIEnv.NewString (__this.CodeMark);
			}
#pragma warning restore 0169

			/// <summary>
			/// This is the cached delegate for Java calls to setCodeMark. It is created lazily by
			/// the connector below.
			/// </summary>
			static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes the new code mark as a raw string handle. It is converted before the C#
			/// setter runs.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Bpo __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Bpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the argument reference with the Java caller. Only the
				// string contents are copied into a managed string.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// These are the lazily resolved Java method IDs for the CodeMark getter and setter.
			/// Each stays IntPtr.Zero until its first use.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo']/method[@name='getCodeMark' and count(parameter)=0]"
			public virtual unsafe string CodeMark {
				// The getter calls getCodeMark and converts the returned Java string. The local
				// reference is released by GetString through TransferLocalRef.
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")] get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// The setter wraps the value in a Java string for the call and always deletes that
				// reference afterwards.
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")] set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");

					// The local reference created here is owned by this setter until the finally
					// block deletes it.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Releasing the reference in finally keeps the JNI local reference table
						// from growing when the call fails.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// This is the cached delegate through which Java reaches the IsEnabled getter.
			/// </summary>
			static Delegate cb_isEnabled;
#pragma warning disable 0169
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Java calls this to read isEnabled from a managed peer. The boolean is returned
			/// directly because no reference conversion is needed.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Bpo __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Bpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// This is the cached ID of the Java isEnabled method, typed ()Z for no arguments and a
			/// boolean result.
			/// </summary>
			static IntPtr id_isEnabled;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo']/method[@name='isEnabled' and count(parameter)=0]"
			public virtual bool IsEnabled {
				// The property has no setter. The value is changed through SetEnable.
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")] get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// A boolean-returning JNI call is used, so no handle has to be released.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}
			
			/// <summary>
			/// This is the cached delegate for Java calls to isTransmitCheckDigitEnabled.
			/// </summary>
			static Delegate cb_isTransmitCheckDigitEnabled;
#pragma warning disable 0169
			static Delegate GetIsTransmitCheckDigitEnabledHandler ()
			{
				if (cb_isTransmitCheckDigitEnabled == null)
					cb_isTransmitCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransmitCheckDigitEnabled);
				return cb_isTransmitCheckDigitEnabled;
			}

			/// <summary>
			/// This is the Java-to-managed entry for the check-digit query. It forwards to the
			/// virtual C# getter.
			/// </summary>
			static bool n_IsTransmitCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Bpo __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Bpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTransmitCheckDigitEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// This is the cached method ID for isTransmitCheckDigitEnabled. It is resolved on
			/// first access.
			/// </summary>
			static IntPtr id_isTransmitCheckDigitEnabled;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo']/method[@name='isTransmitCheckDigitEnabled' and count(parameter)=0]"
			public virtual bool IsTransmitCheckDigitEnabled {
				// The getter reads the check-digit transmission flag from Java.
				// SetTransmitCheckDigitEnable is the matching write.
				[Register ("isTransmitCheckDigitEnabled", "()Z", "GetIsTransmitCheckDigitEnabledHandler")] get {
					if (id_isTransmitCheckDigitEnabled == IntPtr.Zero)
						id_isTransmitCheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isTransmitCheckDigitEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isTransmitCheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransmitCheckDigitEnabled", "()Z"));
				}
			}
			
			/// <summary>
			/// This is the cached delegate for Java calls to getUserDefinedSymbologyId.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
#pragma warning disable 0169
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Java calls this to read the user-defined symbology ID from a managed peer. It
			/// returns a new Java string handle.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Bpo __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Bpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString turns the managed result into a reference that the Java caller
				// receives.
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
#pragma warning restore 0169

			/// <summary>
			/// This is the cached delegate for Java calls to setUserDefinedSymbologyId.
			/// </summary>
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// The incoming Java string is converted without taking ownership of its reference, and
			/// then the C# setter is called.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Bpo __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Bpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// These are the method IDs for the user-defined symbology ID getter and setter. Each
			/// is resolved separately the first time it is needed.
			/// </summary>
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public virtual unsafe string UserDefinedSymbologyId {
				// This has the same read pattern as CodeMark. The returned Java string is
				// converted and its local reference released.
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")] get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// This has the same write pattern as CodeMark. A temporary Java string is created,
				// passed and then deleted.
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")] set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");

					// The local reference made here must be deleted in the finally below, whether
					// or not the call succeeds.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
			
			/// <summary>
			/// This is the cached delegate for Java calls to setEnable on a Bpo peer.
			/// </summary>
			static Delegate cb_setEnable_Z;
#pragma warning disable 0169
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Java calls this to run setEnable on a managed Bpo. The boolean needs no conversion.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Bpo __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Bpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// This is the method ID for setEnable, resolved lazily with its (Z)V signature.
			/// </summary>
			static IntPtr id_setEnable_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// The first call fills the cache. Later calls go straight to the argument packing.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// This is the cached delegate for Java calls to setTransmitCheckDigitEnable.
			/// </summary>
			static Delegate cb_setTransmitCheckDigitEnable_Z;
#pragma warning disable 0169
			static Delegate GetSetTransmitCheckDigitEnable_ZHandler ()
			{
				if (cb_setTransmitCheckDigitEnable_Z == null)
					cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransmitCheckDigitEnable_Z);
				return cb_setTransmitCheckDigitEnable_Z;
			}

			/// <summary>
			/// This forwards Java's setTransmitCheckDigitEnable call to the virtual C# method so
			/// managed overrides run.
			/// </summary>
			static void n_SetTransmitCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Bpo __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Bpo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTransmitCheckDigitEnable (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// This is the method ID for setTransmitCheckDigitEnable, resolved on the first call.
			/// </summary>
			static IntPtr id_setTransmitCheckDigitEnable_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo']/method[@name='setTransmitCheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
			public virtual unsafe void SetTransmitCheckDigitEnable (bool p0)
			{
				// The check-digit transmission setting is written with the usual lazy ID lookup
				// and the virtual or nonvirtual dispatch.
				if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
					id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTransmitCheckDigitEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
			}
			
			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo.Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Bpo$Fid", DoNotGenerateAcw=true)]
			public partial class BpoFid : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo.Fid']/field[@name='ACTIVATION' and @type='byte']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = unchecked ((sbyte) 64);
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo.Fid']/field[@name='CHECK_DIGIT_TRANSMISSION' and @type='byte']"
				[Register ("CHECK_DIGIT_TRANSMISSION")]
				public const sbyte CheckDigitTransmission = unchecked ((sbyte) 84);
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo.Fid']/field[@name='CODE_MARK' and @type='byte']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = unchecked ((sbyte) 72);
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Bpo.Fid']/field[@name='UDSI' and @type='byte']"
				[Register ("UDSI")]
				public const sbyte Udsi = unchecked ((sbyte) -64);
				/// <summary>
				/// This is the cached class handle of the Java Bpo Fid class. The new modifier
				/// hides the inherited one, so this type keeps its own cache.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// Looking up the class by its nested JNI name fills java_class_handle only
						// on the first call.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Bpo$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// Nonvirtual calls made from a managed subclass of BpoFid bind to this Java class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (BpoFid); }
				}

				/// <summary>
				/// This constructor wraps an existing Java Fid object under the ownership rule
				/// given in transfer.
				/// </summary>
				protected BpoFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
				}
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$CanadaPost", DoNotGenerateAcw=true)]
		public partial class CanadaPost : global::Java.Lang.Object {
			/// <summary>
			/// This is the cached JNI class handle for Symbology$CanadaPost, resolved through
			/// class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// FindClass stores the handle in java_class_handle on the first call and
					// returns the stored handle afterwards.
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$CanadaPost", ref java_class_handle);
				}
			}

			/// <summary>
			/// These delegate and method-ID caches follow the Bpo layout. Delegates stay null and
			/// IDs stay IntPtr.Zero until they are assigned.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// These are the method-ID slots for the code mark getter and setter. Each holds
			/// IntPtr.Zero until a lookup stores an ID.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// These are the cache slots for isEnabled: the Java-to-managed delegate and the method
			/// ID.
			/// </summary>
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;
			/// <summary>
			/// These are the cache slots for the user-defined symbology ID getter and setter, as
			/// delegates and method IDs.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			/// <summary>
			/// These are the cache slots for setEnable, holding its delegate and its method ID.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
		}
	}
}
