/*
 * Binds the Java Symbology class and its nested AustralianPost and Aztec classes to C# peer types.
 * It adds ResetFactoryDefault to Symbology and string and boolean accessors to the nested types.
 * Each member caches its JNI method ID in a static field on first use, then calls the Java method
 * virtually for an object of exactly the bound type, or non-virtually on the bound class for a
 * managed subclass. Each Get…Handler, named in a Register attribute, creates once and keeps a
 * delegate over an n_… method. That method maps the Java object to its managed peer and runs the
 * C# member, which is how Java reaches overrides in managed subclasses.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Intermec.Aidc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']"
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology", DoNotGenerateAcw=true)]
	public partial class Symbology : global::Java.Lang.Object
	{
		/// <summary>
		/// Cache for the Symbology class handle. FindClass fills it on the first class_ref read and
		/// returns the same handle afterwards.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/intermec/aidc/Symbology", ref java_class_handle);
			}
		}

		/// <summary>
		/// The outer type reports its own Java class for the base and for the non-virtual branch in
		/// ResetFactoryDefault.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass of Symbology differs from this type, so its ResetFactoryDefault call
		/// goes non-virtually to Symbology's Java implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Symbology); }
		}

		/// <summary>
		/// Wraps an existing Java Symbology. It is protected, so C# code receives instances from
		/// the runtime rather than creating them.
		/// </summary>
		protected Symbology (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for ResetFactoryDefault, built on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_ResetFactoryDefault;
		#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method only through the name in ResetFactoryDefault's Register
		/// attribute, so renaming it needs a matching change there.
		/// </summary>
		static Delegate GetResetFactoryDefaultHandler ()
		{
			if (cb_ResetFactoryDefault == null)
				cb_ResetFactoryDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetFactoryDefault);
			return cb_ResetFactoryDefault;
		}

		/// <summary>
		/// Runs when Java calls ResetFactoryDefault on an object whose managed class overrides it.
		/// The peer is found without taking the caller's reference, and the override runs. Nothing
		/// is returned, matching the ()V descriptor.
		/// </summary>
		static void n_ResetFactoryDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Intermec.Aidc.Symbology __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetFactoryDefault ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call resolves the method ID, then reused by every later call.
		/// </summary>
		static IntPtr id_ResetFactoryDefault;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/method[@name='ResetFactoryDefault' and count(parameter)=0]"
		[Register ("ResetFactoryDefault", "()V", "GetResetFactoryDefaultHandler")]
		public virtual void ResetFactoryDefault ()
		{
			// The Java method name starts with a capital R and is passed exactly as written.
			// GetMethodID needs that exact name together with the ()V descriptor.
			if (id_ResetFactoryDefault == IntPtr.Zero)
				id_ResetFactoryDefault = JNIEnv.GetMethodID (class_ref, "ResetFactoryDefault", "()V");
			// There are no arguments, so no JValue array is built. The non-virtual branch resolves
			// its method ID afresh on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ResetFactoryDefault);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ResetFactoryDefault", "()V"));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.AustralianPost']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$AustralianPost", DoNotGenerateAcw=true)]
		public class AustralianPost : global::Java.Lang.Object
		{
			/// <summary>
			/// AustralianPost keeps its own class handle, separate from Symbology's, because it
			/// binds a different Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$AustralianPost", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns AustralianPost's Java class for the non-virtual calls in this type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Every AustralianPost member compares GetType() with this type to choose a virtual or
			/// a non-virtual Java call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (AustralianPost); }
			}

			/// <summary>
			/// Protected wrap-existing constructor; transfer decides who owns the incoming
			/// reference.
			/// </summary>
			protected AustralianPost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.AustralianPost.Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$AustralianPost$Fid", DoNotGenerateAcw=true)]
			public class AustralianPostFid : global::Java.Lang.Object
			{
				/// <summary>
				/// Each Register name here is a Java field name, and the C# constant beside it
				/// needs no JNI call to read. As consts, the values are copied into calling code at
				/// build time, so a changed value reaches callers only after they are rebuilt.
				/// </summary>
				[Register ("ACTIVATION")]
				public const sbyte Activation = 64;

				/// <summary>
				/// This constant is a member of the nested Fid class and is separate from
				/// AustralianPost's CodeMark property, despite the shared name.
				/// </summary>
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = 72;

				/// <summary>
				/// Stored as the sbyte -64, which fits the signed range of -128 to 127.
				/// </summary>
				[Register ("UDSI")]
				public const sbyte Udsi = -64;

				/// <summary>
				/// The Fid class has its own handle slot, so its lookup never overwrites the outer
				/// AustralianPost cache.
				/// </summary>
				internal new static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$AustralianPost$Fid", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (AustralianPostFid); }
				}

				/// <summary>
				/// The only constructor wraps an existing Java object; the constants above are read
				/// without any instance.
				/// </summary>
				protected AustralianPostFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}

			/// <summary>
			/// Delegate slots and handlers follow in getter-then-setter order; each delegate is
			/// created on first request and reused afterwards.
			/// </summary>
			static Delegate cb_getCodeMark;
			#pragma warning disable 0169
			/// <summary>
			/// Found by the runtime through the name in the Register attribute on CodeMark's
			/// getter.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Runs the peer's managed CodeMark and gives Java back a new string reference.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.AustralianPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.AustralianPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			/// The Java string argument is borrowed (DoNotTransfer) and passed through the virtual
			/// property, so a subclass override sees it.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.AustralianPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.AustralianPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Separate ID slots for the getter and the setter, each filled lazily on first use.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// Maps to getCodeMark and setCodeMark. The descriptor (Ljava/lang/String;)V means one
			/// String argument and a void result.
			/// </summary>
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.AustralianPost']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// TransferLocalRef lets GetString release the returned reference after
					// converting it to a C# string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.AustralianPost']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The temporary Java string created here is always deleted in the finally
					// block below.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// A single stack-allocated argument slot, freed automatically when the
						// setter returns.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even if the Java call throws, so no local references leak into the
						// current frame.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static Delegate cb_isEnabled;
			#pragma warning disable 0169
			/// <summary>
			/// Once-only creation of the isEnabled callback delegate.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.AustralianPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.AustralianPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
			#pragma warning restore 0169

			static IntPtr id_isEnabled;
			/// <summary>
			/// Read-only here; turning the symbology on or off goes through SetEnable. The boolean
			/// comes back with no reference to release.
			/// </summary>
			public virtual bool IsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.AustralianPost']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			static Delegate cb_getUserDefinedSymbologyId;
			#pragma warning disable 0169
			/// <summary>
			/// Getter callback for getUserDefinedSymbologyId, created on first request.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.AustralianPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.AustralianPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
			#pragma warning restore 0169

			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			#pragma warning disable 0169
			/// <summary>
			/// Setter callback for setUserDefinedSymbologyId, named in the Register attribute on
			/// the property's set accessor.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrows native_p0 and assigns it through the virtual property, so any override
			/// receives the converted string.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.AustralianPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.AustralianPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
			#pragma warning restore 0169

			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			/// <summary>
			/// Same pattern as CodeMark, for getUserDefinedSymbologyId and
			/// setUserDefinedSymbologyId.
			/// </summary>
			public virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.AustralianPost']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.AustralianPost']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// Created before the try block, so finally releases it whether the call
					// succeeds or throws.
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

			static Delegate cb_setEnable_Z;
			#pragma warning disable 0169
			/// <summary>
			/// Handler for Java's setEnable(boolean), which invokes the managed SetEnable method.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// The boolean argument arrives as a C# bool, so it is passed on without conversion.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.AustralianPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.AustralianPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_setEnable_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.AustralianPost']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// The (Z)V descriptor means one boolean argument and a void result. The ID is
				// resolved once and kept.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// p0 is copied by value into the JValue slot; there is no Java reference to clean
				// up.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass reaches AustralianPost's own Java setEnable through the
				// non-virtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Aztec", DoNotGenerateAcw=true)]
		public partial class Aztec : global::Java.Lang.Object
		{
			/// <summary>
			/// Aztec's class handle cache, separate from the outer Symbology and from
			/// AustralianPost.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Aztec", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Every Aztec member compares GetType() with this type. A managed subclass differs
			/// from it and therefore takes the non-virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Aztec); }
			}

			/// <summary>
			/// Wraps an existing Java Aztec; instances come from the runtime, not from C#
			/// construction.
			/// </summary>
			protected Aztec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_getCodeMark;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Aztec's CodeMark getter and created only once.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java's getCodeMark on an overriding subclass lands here; the result is returned as a
			/// new Java string.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			/// Converts the borrowed Java string and assigns it through CodeMark, so a subclass
			/// override runs.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
			#pragma warning restore 0169

			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// Maps to getCodeMark and setCodeMark, with the same descriptors and string handling
			/// as AustralianPost.CodeMark.
			/// </summary>
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// A temporary Java string for the call, released in finally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Always deleted, even on an exception, so the local reference table does
						// not grow.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static Delegate cb_isEnabled;
			#pragma warning disable 0169
			/// <summary>
			/// Once-only creation of Aztec's isEnabled callback.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
			#pragma warning restore 0169

			static IntPtr id_isEnabled;
			/// <summary>
			/// Read-only boolean for isEnabled with descriptor ()Z, using the virtual or
			/// non-virtual choice.
			/// </summary>
			public virtual bool IsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			static Delegate cb_isGS1_128EmulationEnabled;
			#pragma warning disable 0169
			/// <summary>
			/// Callback for isGS1_128EmulationEnabled, created once and reused.
			/// </summary>
			static Delegate GetIsGS1_128EmulationEnabledHandler ()
			{
				if (cb_isGS1_128EmulationEnabled == null)
					cb_isGS1_128EmulationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGS1_128EmulationEnabled);
				return cb_isGS1_128EmulationEnabled;
			}

			static bool n_IsGS1_128EmulationEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsGS1_128EmulationEnabled;
			}
			#pragma warning restore 0169

			static IntPtr id_isGS1_128EmulationEnabled;
			/// <summary>
			/// A ()Z getter; the callback above lets Java reach a managed override of this
			/// property.
			/// </summary>
			public virtual bool IsGS1_128EmulationEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='isGS1_128EmulationEnabled' and count(parameter)=0]"
				[Register ("isGS1_128EmulationEnabled", "()Z", "GetIsGS1_128EmulationEnabledHandler")]
				get {
					if (id_isGS1_128EmulationEnabled == IntPtr.Zero)
						id_isGS1_128EmulationEnabled = JNIEnv.GetMethodID (class_ref, "isGS1_128EmulationEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isGS1_128EmulationEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGS1_128EmulationEnabled", "()Z"));
				}
			}

			static Delegate cb_isRunesEnabled;
			#pragma warning disable 0169
			/// <summary>
			/// Callback for isRunesEnabled, created once.
			/// </summary>
			static Delegate GetIsRunesEnabledHandler ()
			{
				if (cb_isRunesEnabled == null)
					cb_isRunesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRunesEnabled);
				return cb_isRunesEnabled;
			}

			static bool n_IsRunesEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsRunesEnabled;
			}
			#pragma warning restore 0169

			static IntPtr id_isRunesEnabled;
			/// <summary>
			/// Read-only boolean mapped to isRunesEnabled, with the same virtual or non-virtual
			/// choice.
			/// </summary>
			public virtual bool IsRunesEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='isRunesEnabled' and count(parameter)=0]"
				[Register ("isRunesEnabled", "()Z", "GetIsRunesEnabledHandler")]
				get {
					if (id_isRunesEnabled == IntPtr.Zero)
						id_isRunesEnabled = JNIEnv.GetMethodID (class_ref, "isRunesEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRunesEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRunesEnabled", "()Z"));
				}
			}

			static Delegate cb_isStructuredAppendHeaderTransmissionEnabled;
			#pragma warning disable 0169
			/// <summary>
			/// Callback for isStructuredAppendHeaderTransmissionEnabled, created on first request.
			/// </summary>
			static Delegate GetIsStructuredAppendHeaderTransmissionEnabledHandler ()
			{
				if (cb_isStructuredAppendHeaderTransmissionEnabled == null)
					cb_isStructuredAppendHeaderTransmissionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStructuredAppendHeaderTransmissionEnabled);
				return cb_isStructuredAppendHeaderTransmissionEnabled;
			}

			static bool n_IsStructuredAppendHeaderTransmissionEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsStructuredAppendHeaderTransmissionEnabled;
			}
			#pragma warning restore 0169

			static IntPtr id_isStructuredAppendHeaderTransmissionEnabled;
			/// <summary>
			/// Boolean getter for isStructuredAppendHeaderTransmissionEnabled; the method ID is
			/// cached after its first lookup.
			/// </summary>
			public virtual bool IsStructuredAppendHeaderTransmissionEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='isStructuredAppendHeaderTransmissionEnabled' and count(parameter)=0]"
				[Register ("isStructuredAppendHeaderTransmissionEnabled", "()Z", "GetIsStructuredAppendHeaderTransmissionEnabledHandler")]
				get {
					if (id_isStructuredAppendHeaderTransmissionEnabled == IntPtr.Zero)
						id_isStructuredAppendHeaderTransmissionEnabled = JNIEnv.GetMethodID (class_ref, "isStructuredAppendHeaderTransmissionEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isStructuredAppendHeaderTransmissionEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStructuredAppendHeaderTransmissionEnabled", "()Z"));
				}
			}

			static Delegate cb_isStructuredAppendModeEnabled;
			#pragma warning disable 0169
			/// <summary>
			/// Callback for isStructuredAppendModeEnabled, created on first request.
			/// </summary>
			static Delegate GetIsStructuredAppendModeEnabledHandler ()
			{
				if (cb_isStructuredAppendModeEnabled == null)
					cb_isStructuredAppendModeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStructuredAppendModeEnabled);
				return cb_isStructuredAppendModeEnabled;
			}

			static bool n_IsStructuredAppendModeEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsStructuredAppendModeEnabled;
			}
			#pragma warning restore 0169

			static IntPtr id_isStructuredAppendModeEnabled;
			/// <summary>
			/// Boolean getter for isStructuredAppendModeEnabled, with its ID cached the same way.
			/// </summary>
			public virtual bool IsStructuredAppendModeEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Aztec']/method[@name='isStructuredAppendModeEnabled' and count(parameter)=0]"
				[Register ("isStructuredAppendModeEnabled", "()Z", "GetIsStructuredAppendModeEnabledHandler")]
				get {
					if (id_isStructuredAppendModeEnabled == IntPtr.Zero)
						id_isStructuredAppendModeEnabled = JNIEnv.GetMethodID (class_ref, "isStructuredAppendModeEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isStructuredAppendModeEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStructuredAppendModeEnabled", "()Z"));
				}
			}

			static Delegate cb_getUserDefinedSymbologyId;
			#pragma warning disable 0169
			/// <summary>
			/// Getter callback for getUserDefinedSymbologyId on Aztec.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Returns the managed value to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
			#pragma warning restore 0169

			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrows the Java string and assigns it through UserDefinedSymbologyId.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Aztec __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Aztec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
			#pragma warning restore 0169

			/// <summary>
			/// ID slots for the UserDefinedSymbologyId methods. Like the others, they start as
			/// IntPtr.Zero and are filled on first lookup.
			/// </summary>
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			/// <summary>
			/// Slot pair for setEnable. The _Z suffix marks a single Java boolean parameter, as in
			/// the (Z)V descriptor.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;

			/// <summary>
			/// Slot pair for setGS1_128EmulationEnable, following the same cb_/id_ naming.
			/// </summary>
			static Delegate cb_setGS1_128EmulationEnable_Z;
			static IntPtr id_setGS1_128EmulationEnable_Z;

			/// <summary>
			/// Slot pair for setRunesEnable.
			/// </summary>
			static Delegate cb_setRunesEnable_Z;
			static IntPtr id_setRunesEnable_Z;

			/// <summary>
			/// Slot pair for setStructuredAppendHeaderTransmissionEnable.
			/// </summary>
			static Delegate cb_setStructuredAppendHeaderTransmissionEnable_Z;
			static IntPtr id_setStructuredAppendHeaderTransmissionEnable_Z;

			/// <summary>
			/// Slot pair for setStructuredAppendModeEnable, the last of Aztec's cached setter
			/// slots.
			/// </summary>
			static Delegate cb_setStructuredAppendModeEnable_Z;
			static IntPtr id_setStructuredAppendModeEnable_Z;

		}

	}
}
#pragma warning restore 0169
