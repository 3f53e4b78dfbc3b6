/*
 * Binds three Java symbology-settings classes, and the Fid constant classes nested in two of them,
 * to C# over JNI. Through them managed code reads and writes a symbology's code mark and
 * user-defined symbology ID, asks whether it is enabled, and passes a flag to its setEnable. On
 * the direct path, each accessor resolves a Java method ID on first use, caches it in a static
 * field and invokes it on the wrapped Handle, converting strings to and from Java string
 * references. Register attributes pair members with static handler getters, whose cached delegates
 * wrap n_ methods so Java calls on a managed subclass reach its C# override.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;


namespace Com.Intermec.Aidc {
	public partial class Symbology : Java.Lang.Object {

		/// <summary>
		///  <para>The <c>com.intermec.aidc.Symbology.HanXin</c> inner class is used to control the reader's processing of 
		///  <a href="http://code.google.com/p/zxing/logo">HanXin</a> symbols.</para>
		///  <para><para tag="bold">Since: </para><para><c>2.0</c></para> See also: <c>com.intermec.aidc.Symbology.HanXin</c></para>
		/// </summary>
              public partial class HanXin : Java.Lang.Object {

			/// <summary>
			/// Gets and sets the Java object's code mark string. The getter hands the returned
			/// reference to GetString with TransferLocalRef, so the string is copied and its local
			/// reference released in one step, and no reference builds up across repeated reads.
			/// </summary>
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.HanXin']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// IntPtr.Zero marks a method ID not yet resolved. The first call looks it up
					// on class_ref and stores it in a static field shared by every instance, so
					// later calls skip the lookup.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// If the instance is exactly this binding type, a normal virtual Java call is
					// made. For a managed subclass, the Java implementation is called nonvirtually
					// on ThresholdClass instead. Suppose a subclass overrides CodeMark and its
					// getter returns base.CodeMark: virtual dispatch would land in the Java-side
					// override, come back into the C# override and recurse without end. Unlike the
					// cached ID, this path looks up the method on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.HanXin']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// NewString creates a JNI local reference to a new Java string. Local
					// references are a limited per-frame resource, so this one is released
					// explicitly once the Java setter has run.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// The single argument slot lives on the stack, which is why the accessor
						// is marked unsafe. It is freed automatically when the setter returns and
						// needs no cleanup.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// This uses the same exact-type test as the getter, so a managed subclass
						// that assigns base.CodeMark reaches Java's own setter rather than its own
						// override.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even if the Java call throws, so the string's local reference is
						// freed on every path out of the setter.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate Java uses to reach n_IsEnabled. It is created on the first
			/// request and kept in a static field, so it is built once and stays referenced while
			/// native code may call it. The Register attribute on IsEnabled names this method by
			/// string, so renaming it breaks that link.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Entry point when Java calls isEnabled on an object backed by a managed subclass. It
			/// finds the C# wrapper for the Java reference and returns that wrapper's IsEnabled,
			/// which may be an override.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the reference belongs to the calling JNI frame,
				// and the wrapper must not release it.
				global::Com.Intermec.Aidc.Symbology.HanXin __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.HanXin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.HanXin']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			public virtual bool IsEnabled {
				// A Java boolean comes back as a plain value, so unlike the string getters there
				// is no reference to take over or free.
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
			/// Lazily builds and caches the callback delegate for getUserDefinedSymbologyId, in the
			/// same way GetIsEnabledHandler does for isEnabled.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.HanXin __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.HanXin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string is copied into a new Java string, and its local reference is
				// returned to the Java caller as the method's result.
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
			/// Called when Java invokes setUserDefinedSymbologyId on a managed-subclass instance.
			/// native_p0 is the Java string argument.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.HanXin __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.HanXin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a .NET string without taking ownership, because JNI
				// releases the argument reference itself when the call returns.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The assignment goes through the virtual property, so a C# override of the setter
				// receives the value.
				__this.UserDefinedSymbologyId = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads and writes the user-defined symbology ID. It follows the same lookup, dispatch
			/// and string-ownership steps as CodeMark, with its own cached method IDs.
			/// </summary>
			public virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.HanXin']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// This exact-type test chooses between virtual and nonvirtual dispatch.
					// Without the nonvirtual branch, a subclass override that calls the base
					// getter would loop back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.HanXin']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// The Java string made here is released in the finally block below, whether
					// the Java setter returns or throws.
					IntPtr native_value = JNIEnv.NewString (value);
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
			/// Caches the delegate that lets Java's setEnable(boolean) reach n_SetEnable_Z. The
			/// name must match the third Register argument on SetEnable.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.HanXin __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.HanXin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java's boolean arrives as a C# bool and is passed straight to SetEnable, which
				// may be a managed override. No conversion or cleanup is needed.
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.HanXin']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Passes p0 to the Java object's setEnable(boolean). The method ID is resolved
				// once and then reused.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// The bool fills a one-slot JValue array. No Java reference is created here, so
				// there is no try/finally, unlike the string setters.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass gets a nonvirtual call, so its override can call
				// base.SetEnable without bouncing back through Java into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			/// <summary>
			///  <para>The <c>com.intermec.aidc.Symbology.HanXin.Fid</c> class provides a list of constants representing the values 
			///  that can be used to identify data in a HanXin symbol when the reader is transmitting scanned data fields that are delimited by 
			///  FIDs. </para>
			///  <para><para tag="bold">Since: </para><para><c>2.0</c></para> See also: <c>com.intermec.aidc.Symbology.HanXin.Fid</c></para>
			/// </summary>
			[Register ("com/intermec/aidc/Symbology$HanXin$Fid", DoNotGenerateAcw=true)]
			public partial class HanXinFFid : Java.Lang.Object {
				/// <summary>
				///  <para>This identifies the activation data in a HanXin bar code. </para>
				/// </summary>
				[Register ("ACTIVATION")]
                    		public const sbyte Activation = (sbyte) 64;
				/// <summary>
				///  <para>This identifies the code mark data in a HanXin bar code. </para>
				/// </summary>
				[Register ("CODE_MARK")]
                    		public const sbyte CodeMark = (sbyte) 72;
				/// <summary>
				///  <para>This identifies the UDSI data in a HanXin bar code. </para>
				/// </summary>
				[Register ("UDSI")]
                    		public const sbyte Udsi = (sbyte) -64;

				/// <summary>
				/// Holds the Java class reference. It is zero until class_ref first runs, and every
				/// later access reuses it.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					// FindClass resolves the class by its JNI name on the first access and stores
					// the result in java_class_handle. In that name, '$' separates the nested Java
					// classes.
					get { return JNIEnv.FindClass ("com/intermec/aidc/Symbology$HanXin$Fid", ref java_class_handle); }
				}

				/// <summary>
				/// The class reference used for nonvirtual calls and for method lookups made on
				/// behalf of subclasses.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The exact managed type that GetType() is compared against when choosing between
				/// a virtual and a nonvirtual Java call.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (HanXinFFid); }
				}

				/// <summary>
				/// Wraps an existing Java object reference. transfer tells the base class whether
				/// it takes over that reference or leaves it with its current owner. The Fid
				/// constants above are compile-time sbyte values, matching Java's signed byte, so
				/// reading them needs neither an instance nor a JNI call.
				/// </summary>
				protected HanXinFFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}

		}

		/// <summary>
		///  <para>The <c>com.intermec.aidc.Symbology.Infomail</c> inner class is used to control the reader's processing of 
		///  <a href="http://postalinformatics.usps.com/node/225">Infomail Information-Based Indicia</a> 
		///  symbols.</para>
		///  <para><para tag="bold">Since: </para><para><c>2.5</c></para> See also: <c>com.intermec.aidc.Symbology.Infomail</c></para>
		/// </summary>
              [Register ("com/intermec/aidc/Symbology$Infomail", DoNotGenerateAcw=true)]
              public partial class Infomail : Java.Lang.Object {
			/// <summary>
			/// Lazily found reference to the Java Infomail class. Every cached method ID below is
			/// resolved against it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Infomail", ref java_class_handle); }
			}

			/// <summary>
			/// Together with ThresholdType, this lets each accessor detect a managed subclass and
			/// call the Java implementation nonvirtually on this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Infomail); }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java Infomail instance it already holds.
			/// The transfer value decides who releases the reference.
			/// </summary>
			protected Infomail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached callback delegate for getCodeMark. It is null until GetGetCodeMarkHandler
			/// first runs.
			/// </summary>
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Invoked by Java's getCodeMark on a subclass instance. It reads the managed CodeMark,
			/// which may be overridden, and returns a new Java string reference to the caller.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Infomail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Infomail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}
#pragma warning restore 0169

			static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Invoked by Java's setCodeMark. It copies the Java argument into a .NET string
			/// without owning the reference, then assigns it through the virtual property.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Infomail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Infomail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method IDs shared by all Infomail instances. Each stays IntPtr.Zero until its
			/// accessor first resolves it.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// Same get/set shape as HanXin's CodeMark: the getter copies the result and frees the
			/// returned local reference, and the setter creates a Java string and frees it in
			/// finally.
			/// </summary>
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Infomail']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// Exact-type instances call Java virtually with the cached ID. A subclass
					// calls the Java implementation on ThresholdClass nonvirtually, so an override
					// that defers to base does not recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Infomail']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// Creates the Java string argument. From here on, its local reference must be
					// freed, which the finally block below does.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Releasing here keeps the frame's local-reference table from filling when
						// CodeMark is set many times in one native call.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cached ID and delegate for isEnabled. Zero and null both mean not yet created.
			/// </summary>
			static IntPtr id_isEnabled;
			static Delegate cb_isEnabled;
#pragma warning disable 0169
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Routes Java's isEnabled on a subclass instance to the C# IsEnabled, which may be
			/// overridden.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Infomail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Infomail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Infomail']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			public virtual bool IsEnabled {
				// The boolean result is a value, not a reference, so nothing needs releasing after
				// either branch.
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Cached delegate for the getUserDefinedSymbologyId callback, filled on first request.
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
			/// Returns the managed value as a new Java string reference that Java receives as the
			/// method result.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Infomail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Infomail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the setUserDefinedSymbologyId callback.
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
			/// Copies the incoming Java string without taking ownership, then assigns it through
			/// the virtual setter so an override sees the value.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Infomail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Infomail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs for the user-defined symbology ID accessors, shared across instances and
			/// resolved lazily.
			/// </summary>
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			public virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Infomail']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// The first read resolves and caches the getter's ID on class_ref. The
					// subclass branch below resolves it afresh on each call.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Infomail']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					// Resolves the setter's ID once. The Java string made just after is released
					// in finally even if the call throws.
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					IntPtr native_value = JNIEnv.NewString (value);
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

			/// <summary>
			/// Cached ID and callback delegate for setEnable(boolean).
			/// </summary>
			static IntPtr id_setEnable_Z;
			static Delegate cb_setEnable_Z;
#pragma warning disable 0169
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Forwards Java's setEnable argument unchanged to the managed SetEnable.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Infomail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Infomail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Infomail']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Passes p0 to the Java setEnable. The ID comes from class_ref on the first call
				// and is then reused.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// The bool goes into a stack-allocated single-slot argument array. No Java
				// reference is made, so nothing needs freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The exact-type check keeps a subclass override that calls base.SetEnable from
				// recursing through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			/// <summary>
			///  <para>The <c>com.intermec.aidc.Symbology.Infomail.Fid</c> class provides constant values for several feature 
			///  identifiers (FIDs) that identify data in a Infomail symbol when the reader is transmitting scanned 
			///  data fields that are delimited by FIDs.</para>
			///  <para><para tag="bold">Since: </para><para><c>2.5</c></para> See also: <c>com.intermec.aidc.Symbology.Infomail.Fid</c></para>
			/// </summary>
			[Register ("com/intermec/aidc/Symbology$Infomail$Fid", DoNotGenerateAcw=true)]
			public partial class InfomailFid : Java.Lang.Object {
				/// <summary>
				///  <para> This feature identifier identifies the activation data for a Infomail symbol. </para>
				/// </summary>
				[Register ("ACTIVATION")]
                    		public const sbyte Activation = (sbyte) 64;
				/// <summary>
				///  <para> This feature identifier identifies the code mark data in a Infomail symbol. </para>
				/// </summary>
				[Register ("CODE_MARK")]
                    		public const sbyte CodeMark = (sbyte) 72;
				/// <summary>
				///  <para> This feature identifier identifies the UDSI data in a Infomail symbol. </para>
				/// </summary>
				[Register ("UDSI")]
                    		public const sbyte Udsi = (sbyte) -64;

				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					// The class is looked up by its nested JNI name on first access and cached in
					// java_class_handle, the same as HanXin.Fid.
					get { return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Infomail$Fid", ref java_class_handle); }
				}

				/// <summary>
				/// Supplies the class reference for nonvirtual calls from a subclass.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The exact type compared against GetType() when choosing the dispatch path.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (InfomailFid); }
				}

				/// <summary>
				/// Wraps an existing Java Fid object. Its constants are compile-time values, so
				/// they are read without any instance.
				/// </summary>
				protected InfomailFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}

		}

		/// <summary>
		///  <para>The <c>com.intermec.aidc.Symbology.IntelligentMail</c> inner class is used to control the reader's 
		///  processing of <a href="http://postalinformatics.usps.com/node/223">USPS Intelligent 
		///  Mail</a> bar codes.</para>
		///  <para><para tag="bold">Since: </para><para><c>1.0</c></para> See also: <c>com.intermec.aidc.Symbology.IntelligentMail</c></para>
		/// </summary>
              [Register ("com/intermec/aidc/Symbology$IntelligentMail", DoNotGenerateAcw=true)]
              public partial class IntelligentMail : Java.Lang.Object {
			/// <summary>
			/// Lazily found reference to the Java IntelligentMail class, cached in
			/// java_class_handle after the first lookup.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/intermec/aidc/Symbology$IntelligentMail", ref java_class_handle); }
			}

			/// <summary>
			/// Used with ThresholdType so a managed subclass's calls reach the Java implementation
			/// nonvirtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IntelligentMail); }
			}

			/// <summary>
			/// Wraps an existing Java IntelligentMail reference. transfer decides whether this
			/// wrapper releases it.
			/// </summary>
			protected IntelligentMail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for the getCodeMark callback. It is null until first requested.
			/// </summary>
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java's getCodeMark on a subclass instance lands here. The managed CodeMark is
			/// returned as a new Java string reference.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.IntelligentMail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.IntelligentMail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}
#pragma warning restore 0169

			static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java argument without taking its reference, then assigns through the
			/// virtual CodeMark setter.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.IntelligentMail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.IntelligentMail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Static code mark method IDs for IntelligentMail. Zero means not yet resolved.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// Gets and sets the code mark with the same steps as the other two classes: cached ID,
			/// exact-type dispatch and explicit release of the Java string.
			/// </summary>
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.IntelligentMail']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// A managed subclass uses the nonvirtual branch, which looks up the method on
					// ThresholdClass on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.IntelligentMail']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The local reference created here is paired with DeleteLocalRef in the
					// finally block below.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Freed on success and on exception alike, so repeated sets do not pile up
						// local references.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cached ID and delegate for isEnabled, both created on first use.
			/// </summary>
			static IntPtr id_isEnabled;
			static Delegate cb_isEnabled;
#pragma warning disable 0169
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Routes Java's isEnabled on a subclass instance to the managed IsEnabled, which may
			/// be overridden.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.IntelligentMail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.IntelligentMail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.IntelligentMail']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			public virtual bool IsEnabled {
				get {
					// The ID is resolved once. The boolean result needs no reference cleanup.
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Cached delegate for the getUserDefinedSymbologyId callback.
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
			/// Reads the managed UserDefinedSymbologyId and returns it to Java as a new string
			/// reference.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.IntelligentMail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.IntelligentMail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
#pragma warning restore 0169

			static IntPtr id_getUserDefinedSymbologyId;

			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;

			static IntPtr id_setEnable_Z;
			static Delegate cb_setEnable_Z;

		}
	}
}
