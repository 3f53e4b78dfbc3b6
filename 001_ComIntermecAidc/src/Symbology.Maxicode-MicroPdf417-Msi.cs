/*
 * Gives managed code access to the configuration getters and setters of Java objects for the
 * Maxicode, MicroPdf417 and Msi symbologies, all through JNI. Each managed property or method
 * resolves a Java method ID once, caches it in a static field, and then calls the Java object
 * behind Handle. Strings cross the boundary as JNI local references, which are released after each
 * call. In the other direction, static handler methods create and cache delegates that let Java
 * call the managed virtual members, so overrides in managed subclasses are seen from Java. The
 * nested Fid classes hold only sbyte constants that mirror Java static fields, plus the class
 * lookup that every wrapper type needs.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public partial class Symbology : Java.Lang.Object
	{
		public partial class Maxicode : Java.Lang.Object
		{
	#pragma warning disable 0169
			/// <summary>
			/// Creates on first request the delegate that the setEnable registration names, then
			/// caches it in cb_setEnable_Z, so every later request returns the same instance and
			/// n_SetEnable_Z is wrapped only once.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Java calls this when setEnable runs on a Java object that is paired with a managed
			/// Maxicode. It finds the managed peer and forwards to the virtual SetEnable, so an
			/// override in a managed subclass is the code that runs.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// DoNotTransfer is used because native__this belongs to the JNI caller's frame,
				// and the managed lookup must not release it.
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Maxicode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
	#pragma warning restore 0169

	#pragma warning disable 0169
			/// <summary>
			/// Same lazy caching as the setEnable handler, but it backs the setMode0Enable
			/// registration with n_SetMode0Enable_Z.
			/// </summary>
			static Delegate GetSetMode0Enable_ZHandler ()
			{
				if (cb_setMode0Enable_Z == null)
					cb_setMode0Enable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMode0Enable_Z);
				return cb_setMode0Enable_Z;
			}

			/// <summary>
			/// Forwards a Java call of setMode0Enable to the managed virtual method on the peer
			/// object.
			/// </summary>
			static void n_SetMode0Enable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Maxicode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetMode0Enable (p0);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Maps this property's get and set onto the Java methods getUserDefinedSymbologyId and
			/// setUserDefinedSymbologyId.
			/// </summary>
			public virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// IntPtr.Zero means the method has not been looked up yet. The ID is resolved
					// against class_ref once and then reused by every instance.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// If the object's runtime type is exactly this binding type, a normal virtual
					// Java call is used. If it is a managed subclass, the Java method is called
					// nonvirtually on ThresholdClass, because a virtual call would route back
					// through the registered handler into the managed override. The nonvirtual
					// branch looks up its method ID on each call and does not use the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					// Caches the setter's method ID separately from the getter's, because the two
					// signatures differ.
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// Copies the managed string into a new Java string as a local reference. This
					// setter owns that reference until the finally block.
					IntPtr native_value = JNIEnv.NewString (value);
					// The try/finally makes sure the local reference is deleted even if the Java
					// call throws.
					try {
						// Holds the single argument in one stack-allocated JValue. It lives only
						// for this call and avoids a heap allocation, which is why the member is
						// unsafe.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Uses the same exact-type versus subclass dispatch rule as the getter
						// above.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Freeing the local reference at once keeps repeated calls from filling
						// the thread's local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Resolves setEnable's method ID once per process and caches it, shared by all
				// Maxicode wrappers.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// Packs the bool into a JValue, which JNI passes to Java as a boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls virtually for the exact binding type and nonvirtually for managed
				// subclasses, so an override that calls base does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode']/method[@name='setMode0Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMode0Enable", "(Z)V", "GetSetMode0Enable_ZHandler")]
			public virtual unsafe void SetMode0Enable (bool p0)
			{
				// Cached ID for setMode0Enable, following the same zero-means-unresolved rule.
				if (id_setMode0Enable_Z == IntPtr.Zero)
					id_setMode0Enable_Z = JNIEnv.GetMethodID (class_ref, "setMode0Enable", "(Z)V");
				// Single stack-allocated argument slot holding the bool flag.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch split as SetEnable.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMode0Enable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMode0Enable", "(Z)V"), __args);
			}

			/// <summary>
			/// Binds the Java nested class Symbology$Maxicode$Fid. DoNotGenerateAcw means no Java
			/// wrapper class is produced for it, because the Java class already exists. Its members
			/// are C# consts, so their values are compiled into each caller.
			/// </summary>
			[Register ("com/intermec/aidc/Symbology$Maxicode$Fid", DoNotGenerateAcw = true)]
			public class MaxicodeFid : Java.Lang.Object
			{
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode.Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode.Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode.Fid']/field[@name='MODE0']"
				[Register ("MODE0")]
				public const sbyte Mode0 = (sbyte) 65;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode.Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;
				/// <summary>
				/// Filled by JNIEnv.FindClass through its ref parameter the first time class_ref is
				/// read, and reused after that.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// Resolves the Java class by its JNI name, where $ separates a nested class from
				/// its outer class.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Maxicode$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// ThresholdClass and ThresholdType give the Java class and managed type that the
				/// JNI base class compares against when choosing a dispatch path.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (MaxicodeFid); }
				}

				/// <summary>
				/// Used by the runtime to wrap an existing Java reference. The transfer argument
				/// says whether this wrapper takes ownership of javaReference.
				/// </summary>
				protected MaxicodeFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}
		}

		/// <summary>
		/// Wraps the Java class Symbology$MicroPdf417. It exposes a code mark, an enable flag, a
		/// Code128 emulation flag and a user-defined symbology ID in both directions: through
		/// cached JNI calls, and through handlers that Java uses to call managed overrides.
		/// </summary>
		[Register ("com/intermec/aidc/Symbology$MicroPdf417", DoNotGenerateAcw = true)]
		public class MicroPdf417 : Java.Lang.Object
		{
			/// <summary>
			/// Java class reference that class_ref caches after the first FindClass.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Delegate caches for the getCodeMark and setCodeMark handlers. Each stays null until
			/// its handler is first requested.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
	#pragma warning disable 0169
			/// <summary>
			/// Builds the getCodeMark callback once. The Func shape (env, this) returning IntPtr
			/// matches a Java method that returns an object reference.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java calls this for getCodeMark on a managed-backed object. It reads the managed
			/// CodeMark property and returns it as a new Java string reference.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.MicroPdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The new local reference from NewString is handed back to the Java caller as the
				// return value.
				return JNIEnv.NewString (__this.CodeMark);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for getCodeMark, resolved on the first CodeMark read.
			/// </summary>
			static IntPtr id_getCodeMark;
	#pragma warning disable 0169
			/// <summary>
			/// Builds the setCodeMark callback once. It takes the Java string as a raw IntPtr
			/// argument.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming Java string and assigns it through the virtual CodeMark
			/// setter, so managed overrides see the value.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.MicroPdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer copies the text without freeing native_p0, because that reference
				// belongs to the calling Java frame.
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
	#pragma warning restore 0169

			/// <summary>
			/// Setter method ID, cached separately from the getter's.
			/// </summary>
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			static Delegate cb_isEnabled;
	#pragma warning disable 0169
			/// <summary>
			/// Builds the isEnabled callback once, shaped as (env, this) returning bool.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Returns the managed IsEnabled value straight to Java. No reference handling is
			/// needed, because a bool is passed by value.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.MicroPdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for isEnabled, resolved on first read of IsEnabled.
			/// </summary>
			static IntPtr id_isEnabled;
			static Delegate cb_isMicroPDFCode128EmulationEnabled;
	#pragma warning disable 0169
			/// <summary>
			/// Lazily created callback for isMicroPDFCode128EmulationEnabled.
			/// </summary>
			static Delegate GetIsMicroPDFCode128EmulationEnabledHandler ()
			{
				if (cb_isMicroPDFCode128EmulationEnabled == null)
					cb_isMicroPDFCode128EmulationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMicroPDFCode128EmulationEnabled);
				return cb_isMicroPDFCode128EmulationEnabled;
			}

			/// <summary>
			/// Forwards the Java query to the managed virtual property on the peer object.
			/// </summary>
			static bool n_IsMicroPDFCode128EmulationEnabled (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.MicroPdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsMicroPDFCode128EmulationEnabled;
			}
	#pragma warning restore 0169

			static IntPtr id_isMicroPDFCode128EmulationEnabled;
			/// <summary>
			/// Callback cache for getUserDefinedSymbologyId.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
	#pragma warning disable 0169
			/// <summary>
			/// Builds the getter callback once and reuses it afterwards.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Returns the managed ID string as a new Java string reference owned by the Java
			/// caller.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.MicroPdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
	#pragma warning restore 0169

			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
	#pragma warning disable 0169
			/// <summary>
			/// Builds the setter callback once. It takes the Java string as an IntPtr.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string without taking ownership, then assigns it through the virtual
			/// property.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.MicroPdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
	#pragma warning restore 0169

			/// <summary>
			/// Separate method ID caches for the two JNI signatures of the user-defined symbology
			/// ID accessor.
			/// </summary>
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			static Delegate cb_setEnable_Z;
	#pragma warning disable 0169
			/// <summary>
			/// Lazily created delegate behind the setEnable registration for MicroPdf417.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Forwards Java's setEnable to the managed virtual SetEnable on the peer object.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.MicroPdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
	#pragma warning restore 0169

			static IntPtr id_setEnable_Z;
			static Delegate cb_setMicroPDFCode128EmulationEnable_Z;
	#pragma warning disable 0169
			/// <summary>
			/// Lazily created delegate behind setMicroPDFCode128EmulationEnable.
			/// </summary>
			static Delegate GetSetMicroPDFCode128EmulationEnable_ZHandler ()
			{
				if (cb_setMicroPDFCode128EmulationEnable_Z == null)
					cb_setMicroPDFCode128EmulationEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMicroPDFCode128EmulationEnable_Z);
				return cb_setMicroPDFCode128EmulationEnable_Z;
			}

			/// <summary>
			/// Forwards the flag to the managed virtual method on the peer object.
			/// </summary>
			static void n_SetMicroPDFCode128EmulationEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.MicroPdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetMicroPDFCode128EmulationEnable (p0);
			}
	#pragma warning restore 0169

			static IntPtr id_setMicroPDFCode128EmulationEnable_Z;
			/// <summary>
			/// Finds the Java class once by its JNI name and caches the result in
			/// java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$MicroPdf417", ref java_class_handle);
				}
			}

			/// <summary>
			/// Supplies the Java class used for nonvirtual calls when the runtime type is a managed
			/// subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// An exact match with this type selects the virtual call path in every member below.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MicroPdf417); }
			}

			/// <summary>
			/// Wraps an existing Java reference. The transfer argument decides whether this wrapper
			/// takes ownership of it.
			/// </summary>
			protected MicroPdf417 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Read and write access to the Java code mark string.
			/// </summary>
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// Resolves getCodeMark once and then reuses the cached ID.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// Exact type calls virtually. A subclass calls nonvirtually on ThresholdClass,
					// so a managed override cannot loop back into itself. TransferLocalRef lets
					// GetString free the returned reference after copying.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					// Resolves setCodeMark once, using its one-string-argument signature.
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// Creates the Java string argument as a local reference, which the finally
					// block below frees.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// Single stack slot for the string reference, valid only during this call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Same virtual versus nonvirtual choice as the getter.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Frees the argument reference whether or not the Java call succeeded.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Read-only: only the Java isEnabled getter is bound. Changes go through SetEnable.
			/// </summary>
			public virtual bool IsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					// Caches the ()Z method ID on first access.
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// A boolean result needs no reference cleanup. Only the dispatch choice
					// matters here.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Read-only view of the emulation flag. SetMicroPDFCode128EmulationEnable changes it.
			/// </summary>
			public virtual bool IsMicroPDFCode128EmulationEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417']/method[@name='isMicroPDFCode128EmulationEnabled' and count(parameter)=0]"
				[Register ("isMicroPDFCode128EmulationEnabled", "()Z", "GetIsMicroPDFCode128EmulationEnabledHandler")]
				get {
					// Resolves the ID once on first read.
					if (id_isMicroPDFCode128EmulationEnabled == IntPtr.Zero)
						id_isMicroPDFCode128EmulationEnabled = JNIEnv.GetMethodID (class_ref, "isMicroPDFCode128EmulationEnabled", "()Z");
					// Nonvirtual for managed subclasses, so an override of this property can call
					// base safely.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isMicroPDFCode128EmulationEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMicroPDFCode128EmulationEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Same get and set pairing as Maxicode's property, but bound to MicroPdf417's Java
			/// methods and ID caches.
			/// </summary>
			public virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// The getter's ID cache is shared by all MicroPdf417 wrappers.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// The returned string reference is released by GetString after conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					// Resolves the setter signature once.
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// Local reference for the argument, deleted in the finally block.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Same dispatch rule as the other members.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Releases the argument reference even if the call throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Caches setEnable's method ID on the first call.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// One stack-allocated JValue carries the bool.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A virtual call for the exact type, or a nonvirtual call so a subclass override
				// that calls base reaches Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417']/method[@name='setMicroPDFCode128EmulationEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMicroPDFCode128EmulationEnable", "(Z)V", "GetSetMicroPDFCode128EmulationEnable_ZHandler")]
			public virtual unsafe void SetMicroPDFCode128EmulationEnable (bool p0)
			{
				// Resolves the emulation setter's ID once.
				if (id_setMicroPDFCode128EmulationEnable_Z == IntPtr.Zero)
					id_setMicroPDFCode128EmulationEnable_Z = JNIEnv.GetMethodID (class_ref, "setMicroPDFCode128EmulationEnable", "(Z)V");
				// Argument buffer for the single bool flag.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch split as SetEnable.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMicroPDFCode128EmulationEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMicroPDFCode128EmulationEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Binds the Java nested class Symbology$MicroPdf417$Fid, which holds four sbyte
			/// consts. Because they are consts, changing a value requires recompiling every caller.
			/// </summary>
			[Register ("com/intermec/aidc/Symbology$MicroPdf417$Fid", DoNotGenerateAcw = true)]
			public class MicroPdf417Fid : Java.Lang.Object
			{
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417.Fid']/field[@name='CODE128_EMULATION']"
				[Register ("CODE128_EMULATION")]
				public const sbyte Code128Emulation = (sbyte) 69;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417.Fid']/field[@name='MICRO_PDF417_ACTIVATION']"
				[Register ("MICRO_PDF417_ACTIVATION")]
				public const sbyte MicroPdf417Activation = (sbyte) 66;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417.Fid']/field[@name='MICRO_PDF417_CODE_MARK']"
				[Register ("MICRO_PDF417_CODE_MARK")]
				public const sbyte MicroPdf417CodeMark = (sbyte) 73;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.MicroPdf417.Fid']/field[@name='MICRO_PDF417_UDSI']"
				[Register ("MICRO_PDF417_UDSI")]
				public const sbyte MicroPdf417Udsi = (sbyte) -63;
				/// <summary>
				/// Filled on the first read of class_ref.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// Looks up the nested Fid class by its JNI name, with $ separators.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$MicroPdf417$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// The class used for nonvirtual dispatch from subclasses.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The type that GetType is compared against to pick the dispatch path.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (MicroPdf417Fid); }
				}

				/// <summary>
				/// Wraps a Java reference with the given ownership transfer.
				/// </summary>
				protected MicroPdf417Fid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}
		}

		[Register ("com/intermec/aidc/Symbology$Msi", DoNotGenerateAcw = true)]
		public partial class Msi : Java.Lang.Object
		{
			/// <summary>
			/// Cached Java class reference for Symbology$Msi, set on the first class_ref read.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Delegate caches for the code mark handlers. Each is null until first requested.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
	#pragma warning disable 0169
			/// <summary>
			/// Builds the getCodeMark callback once and returns the cached instance afterwards.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Returns the managed CodeMark to Java as a new string reference that the caller takes
			/// over.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves the Java caller's this reference untouched.
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Method ID for getCodeMark, zero until the first read.
			/// </summary>
			static IntPtr id_getCodeMark;
	#pragma warning disable 0169
			/// <summary>
			/// Builds the setCodeMark callback once.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string argument and assigns it through the virtual CodeMark setter.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Msi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string reference stays owned by the Java caller, so it is only read here.
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
	#pragma warning restore 0169

			static IntPtr id_setCodeMark_Ljava_lang_String_;
			static Delegate cb_isEnabled;
	#pragma warning disable 0169
			/// <summary>
			/// Builds the isEnabled callback once and reuses it after that.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}
	#pragma warning restore 0169

			static IntPtr id_isEnabled;
			/// <summary>
			/// Delegate and method ID slots, one pair per Java accessor. Each stays null or
			/// IntPtr.Zero until its first lookup or handler request.
			/// </summary>
			static Delegate cb_isTransmitCheckDigitEnabled;
			static IntPtr id_isTransmitCheckDigitEnabled;
			static Delegate cb_getLength1;
			static Delegate cb_setLength1_I;
			static IntPtr id_getLength1;
			static IntPtr id_setLength1_I;
			static Delegate cb_getLength2;
			static Delegate cb_setLength2_I;
			static IntPtr id_getLength2;
			static IntPtr id_setLength2_I;
			static Delegate cb_getLength3;
			static Delegate cb_setLength3_I;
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
			static Delegate cb_getVerifyCheckDigit;
			static Delegate cb_setVerifyCheckDigit_I;
			static IntPtr id_getVerifyCheckDigit;
			static IntPtr id_setVerifyCheckDigit_I;
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
			static Delegate cb_setTransmitCheckDigitEnable_Z;
			static IntPtr id_setTransmitCheckDigitEnable_Z;
			/// <summary>
			/// Resolves Symbology$Msi once and keeps it in java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Msi", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class that subclasses use for nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Only an exact Msi instance takes the virtual call path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Msi); }
			}

			/// <summary>
			/// Runtime constructor for wrapping an existing Java reference.
			/// </summary>
			protected Msi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Read and write access to the Msi code mark through Java getCodeMark and setCodeMark.
			/// </summary>
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Msi']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// Caches the getter's method ID on first use.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// Dispatches by type as in the other classes. The returned string reference is
					// freed by GetString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Msi']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					// Caches the setter's method ID on first use.
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// Creates the argument string reference, which this setter owns.
					IntPtr native_value = JNIEnv.NewString (value);
					// The finally block frees the reference even if the Java call fails.
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Virtual call for exact Msi, nonvirtual call on ThresholdClass for
						// managed subclasses.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Deletes the local reference so repeated sets do not pile up references.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
