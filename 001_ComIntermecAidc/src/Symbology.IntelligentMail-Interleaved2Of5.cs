/*
 * Exposes two Java barcode-configuration classes to C# through JNI: the Fid constants and two
 * setters of the mail symbology, and the Interleaved2Of5 read/write properties. Calls go both
 * ways. Each managed accessor resolves a Java method ID once and invokes the Java method. Each
 * static n_ method is the entry Java uses to reach a managed override, reached through a delegate
 * that a Get...Handler method creates and caches. Class handles, method IDs and delegates live in
 * static fields, so every instance shares them. A method ID is only looked up after class_ref has
 * resolved the Java class it belongs to.
 */
using System;

using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public partial class Symbology : global::Java.Lang.Object
	{
		public partial class IntelligentMail : global::Java.Lang.Object
		{
			/// <summary>
			/// Register ties this type to the nested Java class Symbology$IntelligentMail$Fid, and
			/// DoNotGenerateAcw stops the build from producing a Java wrapper for it, since the
			/// Java class named here already exists.
			/// </summary>
			[Register ("com/intermec/aidc/Symbology$IntelligentMail$Fid", DoNotGenerateAcw=true)]
			public class IntelligentMailFid : Java.Lang.Object
			{
				/// <summary>
				/// Each Register name links a constant to the Java static field of that name.
				/// Because these are C# const values, they are copied into every assembly that uses
				/// them when that assembly is built, so changing a value here needs those callers
				/// rebuilt.
				/// </summary>
				[Register ("ACTIVATION")]
				public const sbyte Activation = 64;

				[Register ("CODE_MARK")]
				public const sbyte CodeMark = 72;

				/// <summary>
				/// The type is sbyte, so any value written here must lie between -128 and 127 or
				/// the constant will not compile.
				/// </summary>
				[Register ("UDSI")]
				public const sbyte Udsi = -64;
				/// <summary>
				/// Starts as IntPtr.Zero and is passed by ref to FindClass, which stores the
				/// resolved class handle here so later reads of class_ref reuse it instead of
				/// searching again.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get { return JNIEnv.FindClass ("com/intermec/aidc/Symbology$IntelligentMail$Fid", ref java_class_handle); }
				}

				/// <summary>
				/// The base class uses ThresholdClass and ThresholdType to decide which Java class
				/// and managed type count as the binding's own; this type only supplies them.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (IntelligentMailFid); }
				}

				/// <summary>
				/// Used to wrap a Java object that already exists; transfer says whether this
				/// wrapper takes over the JNI reference or leaves it with the caller.
				/// </summary>
				protected IntelligentMailFid (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{
				}

			}

			/// <summary>
			/// The getter resolves the Java method ID on first use, with IntPtr.Zero meaning not
			/// yet looked up, and caches it in a static field shared by all instances.
			/// </summary>
			public virtual unsafe string UserDefinedSymbologyId {
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// A plain virtual JNI call is only correct when the object is exactly this
					// binding type. For a C# subclass that overrides the property and calls base,
					// a virtual call would dispatch through Java back into that override and
					// recurse, so the else branch calls this class's Java code nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// NewString creates a Java string held as a local reference owned here. The
					// finally block deletes it even when the Java call throws, which keeps the
					// thread's local reference table from filling up.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						// One argument slot is allocated on the stack and vanishes when the setter
						// returns, which is why the property is marked unsafe.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// The runtime finds this method by the name given in the Register attribute on the
			/// setter. It builds the delegate once and keeps it in a static field, so every request
			/// gets the same delegate and it stays reachable while Java holds a pointer to it.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this when a managed override must run. GetObject with DoNotTransfer finds
			/// or creates the managed peer without taking ownership of native__this, which stays
			/// with the Java caller.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.IntelligentMail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.IntelligentMail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string argument is also the caller's local reference, so it is read but not
				// freed here.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigning through the virtual property makes a managed override run. If that
				// override calls base, the setter above takes its nonvirtual branch.
				__this.UserDefinedSymbologyId = p0;
			}

			/// <summary>
			/// Same flow as the string setter, but the bool goes straight into a JValue, so no
			/// local reference needs cleaning up and no try/finally is used.
			/// </summary>
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Wraps n_SetEnable_Z once; JNINativeWrapper.CreateDelegate adds the wrapper the
			/// runtime uses to handle managed exceptions before control returns to Java.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// The Java boolean arrives as a C# bool and is passed on to the virtual SetEnable, so
			/// a managed override receives it.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.IntelligentMail __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.IntelligentMail> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
		}

		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Interleaved2Of5", DoNotGenerateAcw=true)]
		public partial class Interleaved2Of5 : global::Java.Lang.Object
		{
			/// <summary>
			/// Interleaved2Of5 keeps its own class handle cache, separate from the Fid one, because
			/// each class_ref resolves a different Java class name.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Interleaved2Of5", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Interleaved2Of5); }
			}

			/// <summary>
			/// Wraps an existing Java Interleaved2Of5; the runtime passes transfer to say who owns
			/// javaReference afterwards.
			/// </summary>
			protected Interleaved2Of5 (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static cache slots: each id_ field holds a JNI method ID and each cb_ field holds a
			/// callback delegate. They start as zero or null and are filled on first use. A JNI
			/// method ID stays valid while its class is loaded, which is what makes caching it
			/// safe.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;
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
			static Delegate cb_getReadingRange;
			static Delegate cb_setReadingRange_I;
			static IntPtr id_getReadingRange;
			static IntPtr id_setReadingRange_I;
			/// <summary>
			/// The handler methods near the end of this class use these slots for the
			/// UserDefinedSymbologyId callbacks.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
		
			/// <summary>
			/// CodeMark follows the same pattern as the mail symbology's string property: cached
			/// method ID, virtual or nonvirtual call, local string reference freed on both paths.
			/// </summary>
			public virtual unsafe string CodeMark {
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// For example, with a subclass MyReader : Interleaved2Of5 that overrides
					// CodeMark and calls base.CodeMark, GetType() is MyReader, not
					// Interleaved2Of5, so the nonvirtual path runs Java's own getCodeMark rather
					// than looping back into the override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The local reference made here is removed in the finally block below, whether
					// or not setCodeMark succeeds.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// The Register attribute on the getter names this method. Only the first call builds a
			/// delegate; later calls return the stored one.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// NewString creates a new local reference that becomes the Java method's return value,
			/// so it is handed to the JNI caller and not deleted here.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}

			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// The incoming string is converted with DoNotTransfer and assigned through the virtual
			/// property, so a managed override sees a plain C# string.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}

			/// <summary>
			/// Read-only on the managed side; there is no stackalloc, so the property is not marked
			/// unsafe.
			/// </summary>
			public virtual bool IsEnabled {
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// A Java boolean comes back as a C# bool directly, so no reference needs
					// releasing.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Reads through the virtual property so a managed override supplies the value Java
			/// receives.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}

			/// <summary>
			/// Same shape as IsEnabled: lazily cached method ID and the threshold check decide how
			/// the Java method is invoked.
			/// </summary>
			public virtual bool IsTransmitCheckDigitEnabled {
				[Register ("isTransmitCheckDigitEnabled", "()Z", "GetIsTransmitCheckDigitEnabledHandler")]
				get {
					if (id_isTransmitCheckDigitEnabled == IntPtr.Zero)
						id_isTransmitCheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isTransmitCheckDigitEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTransmitCheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransmitCheckDigitEnabled", "()Z"));
				}
			}

			static Delegate GetIsTransmitCheckDigitEnabledHandler ()
			{
				if (cb_isTransmitCheckDigitEnabled == null)
					cb_isTransmitCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransmitCheckDigitEnabled);
				return cb_isTransmitCheckDigitEnabled;
			}

			static bool n_IsTransmitCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTransmitCheckDigitEnabled;
			}

			/// <summary>
			/// Length1, Length2, Length3, LengthMode and ReadingRange all carry a plain Java int.
			/// The managed side does no range check, so whatever value a caller sets is passed to
			/// Java unchanged.
			/// </summary>
			public virtual unsafe int Length1 {
				[Register ("getLength1", "()I", "GetGetLength1Handler")]
				get {
					if (id_getLength1 == IntPtr.Zero)
						id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength1);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
				}
				[Register ("setLength1", "(I)V", "GetSetLength1_IHandler")]
				set {
					if (id_setLength1_I == IntPtr.Zero)
						id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
					// The int is wrapped in a single stack JValue; unlike the string setters,
					// there is nothing to release afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength1_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength1", "(I)V"), __args);
				}
			}

			static Delegate GetGetLength1Handler ()
			{
				if (cb_getLength1 == null)
					cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
				return cb_getLength1;
			}

			/// <summary>
			/// Returns the managed property's int to Java as is; no JNI reference is created.
			/// </summary>
			static int n_GetLength1 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length1;
			}

			static Delegate GetSetLength1_IHandler ()
			{
				if (cb_setLength1_I == null)
					cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
				return cb_setLength1_I;
			}

			/// <summary>
			/// Routes Java's setLength1 call into the virtual Length1 setter, so a managed override
			/// handles it.
			/// </summary>
			static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length1 = p0;
			}

			/// <summary>
			/// Identical to Length1 apart from the Java method names and the static slots used.
			/// </summary>
			public virtual unsafe int Length2 {
				[Register ("getLength2", "()I", "GetGetLength2Handler")]
				get {
					if (id_getLength2 == IntPtr.Zero)
						id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength2);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
				}
				[Register ("setLength2", "(I)V", "GetSetLength2_IHandler")]
				set {
					if (id_setLength2_I == IntPtr.Zero)
						id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength2_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength2", "(I)V"), __args);
				}
			}

			static Delegate GetGetLength2Handler ()
			{
				if (cb_getLength2 == null)
					cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
				return cb_getLength2;
			}

			static int n_GetLength2 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length2;
			}

			static Delegate GetSetLength2_IHandler ()
			{
				if (cb_setLength2_I == null)
					cb_setLength2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength2_I);
				return cb_setLength2_I;
			}

			static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length2 = p0;
			}

			/// <summary>
			/// Identical to Length1 apart from the Java method names and the static slots used.
			/// </summary>
			public virtual unsafe int Length3 {
				[Register ("getLength3", "()I", "GetGetLength3Handler")]
				get {
					if (id_getLength3 == IntPtr.Zero)
						id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength3);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
				}
				[Register ("setLength3", "(I)V", "GetSetLength3_IHandler")]
				set {
					if (id_setLength3_I == IntPtr.Zero)
						id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength3_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength3", "(I)V"), __args);
				}
			}

			static Delegate GetGetLength3Handler ()
			{
				if (cb_getLength3 == null)
					cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
				return cb_getLength3;
			}

			static int n_GetLength3 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length3;
			}

			static Delegate GetSetLength3_IHandler ()
			{
				if (cb_setLength3_I == null)
					cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
				return cb_setLength3_I;
			}

			static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length3 = p0;
			}

			/// <summary>
			/// Like the length properties, this only forwards an int; what each mode value means is
			/// decided on the Java side.
			/// </summary>
			public virtual unsafe int LengthMode {
				[Register ("getLengthMode", "()I", "GetGetLengthModeHandler")]
				get {
					if (id_getLengthMode == IntPtr.Zero)
						id_getLengthMode = JNIEnv.GetMethodID (class_ref, "getLengthMode", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLengthMode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLengthMode", "()I"));
				}
				[Register ("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
				set {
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

			static Delegate GetGetLengthModeHandler ()
			{
				if (cb_getLengthMode == null)
					cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
				return cb_getLengthMode;
			}

			static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LengthMode;
			}

			static Delegate GetSetLengthMode_IHandler ()
			{
				if (cb_setLengthMode_I == null)
					cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
				return cb_setLengthMode_I;
			}

			static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LengthMode = p0;
			}

			/// <summary>
			/// Same int forwarding as LengthMode, using the getReadingRange and setReadingRange
			/// method IDs.
			/// </summary>
			public virtual unsafe int ReadingRange {
				[Register ("getReadingRange", "()I", "GetGetReadingRangeHandler")]
				get {
					if (id_getReadingRange == IntPtr.Zero)
						id_getReadingRange = JNIEnv.GetMethodID (class_ref, "getReadingRange", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getReadingRange);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReadingRange", "()I"));
				}
				[Register ("setReadingRange", "(I)V", "GetSetReadingRange_IHandler")]
				set {
					if (id_setReadingRange_I == IntPtr.Zero)
						id_setReadingRange_I = JNIEnv.GetMethodID (class_ref, "setReadingRange", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReadingRange_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReadingRange", "(I)V"), __args);
				}
			}

			static Delegate GetGetReadingRangeHandler ()
			{
				if (cb_getReadingRange == null)
					cb_getReadingRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadingRange);
				return cb_getReadingRange;
			}

			/// <summary>
			/// Returns the managed ReadingRange value to Java unchanged.
			/// </summary>
			static int n_GetReadingRange (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReadingRange;
			}

			static Delegate GetSetReadingRange_IHandler ()
			{
				if (cb_setReadingRange_I == null)
					cb_setReadingRange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReadingRange_I);
				return cb_setReadingRange_I;
			}

			static void n_SetReadingRange_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ReadingRange = p0;
			}

			/// <summary>
			/// Builds the getter callback once and keeps it in cb_getUserDefinedSymbologyId so the
			/// same delegate stays reachable for Java.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// The managed string is turned into a new Java string whose local reference is
			/// returned to the JNI caller as the result.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Interleaved2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Interleaved2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			/// <summary>
			/// Caches the setter callback delegate in the same way, creating it only on the first
			/// request.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Further static slots with the same cb_/id_ naming, here for the VerifyCheckDigit,
			/// ReadingTolerance, enable and transmit-check-digit Java methods.
			/// </summary>
			static Delegate cb_getVerifyCheckDigit;
			static Delegate cb_setVerifyCheckDigit_I;
			static IntPtr id_getVerifyCheckDigit;
			static IntPtr id_setVerifyCheckDigit_I;
		
			static Delegate cb_getReadingTolerance;
			static IntPtr id_getReadingTolerance;
		
			/// <summary>
			/// These belong to Interleaved2Of5. Code nested in IntelligentMail does not see them,
			/// so a method ID resolved against one Java class is not reused against the other.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
		
			static Delegate cb_setReadingTolerance_I;
			static IntPtr id_setReadingTolerance_I;
		
			static Delegate cb_setTransmitCheckDigitEnable_Z;
			static IntPtr id_setTransmitCheckDigitEnable_Z;
		}
	}
}
