/*
 * Binds the Java class Symbology$Code93 to C#, so managed code can read and change its settings
 * and Java can call back into managed overrides. Each bound Java member has up to three parts. A
 * public property or method calls Java through JNI. A static n_ callback is what Java invokes when
 * a managed subclass overrides the member. A Get...Handler, named in the member's
 * RegisterAttribute, builds and caches the delegate for that callback. JNI method IDs are looked
 * up by name and signature on first use and kept in static fields. Two nested wrapper types expose
 * Java constant fields as C# constants, and one of them can also construct its Java object from a
 * Code93 instance.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public partial class Symbology
	{

		public partial class Code93
		{
#pragma warning disable 0169
			/// <summary>
			/// Java calls this when setCodeMark reaches a managed subclass. Both handles stay owned
			/// by the JNI caller (DoNotTransfer), so nothing is released here. The converted string
			/// goes through the managed CodeMark setter, which runs any override.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='getCodeMark' and count(parameter)=0]"
			public virtual unsafe string CodeMark {
				// The third RegisterAttribute argument names the static method that supplies the
				// callback delegate when a managed subclass overrides this getter.
				[global::Android.Runtime.RegisterAttribute ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// The method ID is resolved once from class_ref and reused; IntPtr.Zero marks
					// it as not yet looked up.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// When the runtime type is exactly the bound type, a normal virtual JNI call
					// is made. For a managed subclass the call is nonvirtual on ThresholdClass, so
					// Java runs its own implementation rather than dispatching back into the
					// managed override, which would recurse. TransferLocalRef lets GetString
					// release the returned Java string reference after converting it.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.RegisterAttribute ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The C# string becomes a new Java local reference that this setter owns.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// The single argument is packed into a stack-allocated JValue array, which
						// lives only for this call and needs no freeing.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (((object) this).GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even if the Java call throws. Without it, every set would leave one
						// more local reference alive in the current JNI frame.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate for n_IsEnabled on the first request and returns the same
			/// cached delegate afterwards. The Func shape (env, object handle, bool result) matches
			/// the ()Z signature.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Resolves the managed peer of the Java object and returns IsEnabled through it, so a
			/// managed override's value is what Java sees.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='isEnabled' and count(parameter)=0]"
			public virtual bool IsEnabled {
				// Read-only on this side. The Java state is switched through SetEnable and read
				// back here; the Z return comes back as a C# bool.
				[global::Android.Runtime.RegisterAttribute ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

#pragma warning disable 0169
			static Delegate GetGetLength1Handler ()
			{
				if (cb_getLength1 == null)
					cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
				return cb_getLength1;
			}

			/// <summary>
			/// The int result needs no conversion or reference handling on its way back to Java.
			/// </summary>
			static int n_GetLength1 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length1;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Action rather than Func because setLength1 returns void; the int parameter matches
			/// (I)V.
			/// </summary>
			static Delegate GetSetLength1_IHandler ()
			{
				if (cb_setLength1_I == null)
					cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
				return cb_setLength1_I;
			}

			/// <summary>
			/// The int arrives by value, so, unlike the string callbacks, there is no reference to
			/// convert or release.
			/// </summary>
			static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length1 = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='getLength1' and count(parameter)=0]"
			public virtual unsafe int Length1 {
				[global::Android.Runtime.RegisterAttribute ("getLength1", "()I", "GetGetLength1Handler")]
				get {
					if (id_getLength1 == IntPtr.Zero)
						id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getLength1);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='setLength1' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.RegisterAttribute ("setLength1", "(I)V", "GetSetLength1_IHandler")]
				set {
					if (id_setLength1_I == IntPtr.Zero)
						id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
					// Ints need no local reference, so this setter has no try/finally. The value
					// is copied straight into the one JValue slot.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLength1_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength1", "(I)V"), __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for getLength2, cached after the first call like the Length1 handlers.
			/// </summary>
			static Delegate GetGetLength2Handler ()
			{
				if (cb_getLength2 == null)
					cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
				return cb_getLength2;
			}

			/// <summary>
			/// Forwards to the managed Length2 getter, which may be overridden.
			/// </summary>
			static int n_GetLength2 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length2;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for setLength2, cached on first request.
			/// </summary>
			static Delegate GetSetLength2_IHandler ()
			{
				if (cb_setLength2_I == null)
					cb_setLength2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength2_I);
				return cb_setLength2_I;
			}

			/// <summary>
			/// Hands the Java-supplied int to the managed Length2 setter.
			/// </summary>
			static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length2 = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='getLength2' and count(parameter)=0]"
			public virtual unsafe int Length2 {
				// Same lookup and dispatch pattern as Length1, against getLength2.
				[global::Android.Runtime.RegisterAttribute ("getLength2", "()I", "GetGetLength2Handler")]
				get {
					if (id_getLength2 == IntPtr.Zero)
						id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getLength2);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='setLength2' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.RegisterAttribute ("setLength2", "(I)V", "GetSetLength2_IHandler")]
				set {
					if (id_setLength2_I == IntPtr.Zero)
						id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
					// Any int is passed through unchanged; no range is checked here.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLength2_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength2", "(I)V"), __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for getLength3, built once and then reused.
			/// </summary>
			static Delegate GetGetLength3Handler ()
			{
				if (cb_getLength3 == null)
					cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
				return cb_getLength3;
			}

			/// <summary>
			/// Forwards to the managed Length3 getter.
			/// </summary>
			static int n_GetLength3 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length3;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for setLength3, built once and then reused.
			/// </summary>
			static Delegate GetSetLength3_IHandler ()
			{
				if (cb_setLength3_I == null)
					cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
				return cb_setLength3_I;
			}

			/// <summary>
			/// Hands the int to the managed Length3 setter.
			/// </summary>
			static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length3 = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='getLength3' and count(parameter)=0]"
			public virtual unsafe int Length3 {
				// Same lookup and dispatch pattern as Length1, against getLength3.
				[global::Android.Runtime.RegisterAttribute ("getLength3", "()I", "GetGetLength3Handler")]
				get {
					if (id_getLength3 == IntPtr.Zero)
						id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getLength3);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='setLength3' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.RegisterAttribute ("setLength3", "(I)V", "GetSetLength3_IHandler")]
				set {
					if (id_setLength3_I == IntPtr.Zero)
						id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
					// The value goes to Java unchecked, as with the other length setters.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLength3_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength3", "(I)V"), __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for getLengthMode, cached after the first call.
			/// </summary>
			static Delegate GetGetLengthModeHandler ()
			{
				if (cb_getLengthMode == null)
					cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
				return cb_getLengthMode;
			}

			/// <summary>
			/// Forwards to the managed LengthMode getter.
			/// </summary>
			static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LengthMode;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for setLengthMode, cached after the first call.
			/// </summary>
			static Delegate GetSetLengthMode_IHandler ()
			{
				if (cb_setLengthMode_I == null)
					cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
				return cb_setLengthMode_I;
			}

			/// <summary>
			/// Hands the Java-supplied int to the managed LengthMode setter.
			/// </summary>
			static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LengthMode = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='getLengthMode' and count(parameter)=0]"
			public virtual unsafe int LengthMode {
				// Plain int property. The int constants in Code93LengthMode are not enforced by
				// it.
				[global::Android.Runtime.RegisterAttribute ("getLengthMode", "()I", "GetGetLengthModeHandler")]
				get {
					if (id_getLengthMode == IntPtr.Zero)
						id_getLengthMode = JNIEnv.GetMethodID (class_ref, "getLengthMode", "()I");
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getLengthMode);
					else
						return JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLengthMode", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='setLengthMode' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.RegisterAttribute ("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
				set {
					if (id_setLengthMode_I == IntPtr.Zero)
						id_setLengthMode_I = JNIEnv.GetMethodID (class_ref, "setLengthMode", "(I)V");
					// Any int, including one outside the Code93LengthMode constants, is passed
					// through to Java as given.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLengthMode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthMode", "(I)V"), __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Func returning IntPtr because the callback must hand Java an object reference for
			/// the String result.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Converts the managed string into a new Java string reference, which becomes this
			/// callback's return value to the JNI caller.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for setUserDefinedSymbologyId. The string parameter arrives as an IntPtr
			/// handle, hence the Action with three IntPtr parameters.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// The string handle stays owned by Java (DoNotTransfer). Only its converted copy
			/// reaches the managed setter.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public virtual unsafe string UserDefinedSymbologyId {
				// Same string-return path as CodeMark: a JNI call, then conversion with
				// TransferLocalRef so the returned reference is released.
				[global::Android.Runtime.RegisterAttribute ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.RegisterAttribute ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// As in the CodeMark setter, the new local reference is owned here and deleted
					// in the finally block.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (((object) this).GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Action with a bool parameter, matching the (Z)V signature of setEnable.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Routes Java's setEnable call to the managed SetEnable, so an override runs.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// A method rather than a property setter. Callers switch the Java state with
				// SetEnable and read it back through IsEnabled.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same exact-type check as the properties: virtual for the bound type, nonvirtual
				// on ThresholdClass for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}
			
			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93.Fid']"
			[global::Android.Runtime.RegisterAttribute ("com/intermec/aidc/Symbology$Code93$Fid", DoNotGenerateAcw=true)]
			public class Code93Fid : global::Java.Lang.Object {
				/// <summary>
				/// Each RegisterAttribute ties the constant to the Java static field of that name.
				/// Being const, the value is compiled into callers, so they see a new value only
				/// after a rebuild.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;

				[global::Android.Runtime.RegisterAttribute ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;

				[global::Android.Runtime.RegisterAttribute ("LENGTH_1")]
				public const sbyte Length1 = (sbyte) 80;

				[global::Android.Runtime.RegisterAttribute ("LENGTH_2")]
				public const sbyte Length2 = (sbyte) 81;

				[global::Android.Runtime.RegisterAttribute ("LENGTH_3")]
				public const sbyte Length3 = (sbyte) 82;

				[global::Android.Runtime.RegisterAttribute ("LENGTH_MODE")]
				public const sbyte LengthMode = (sbyte) 83;

				/// <summary>
				/// sbyte covers -128 to 127, so a negative value such as Udsi is stored as written.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;
				/// <summary>
				/// Filled by JNIEnv.FindClass on the first class_ref read and reused afterwards.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code93$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// Along with ThresholdType, decides between virtual and nonvirtual JNI calls made
				/// against this type.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Code93Fid); }
				}

				/// <summary>
				/// Wraps an existing Java object. The transfer value states whether this wrapper
				/// takes ownership of javaReference.
				/// </summary>
				protected Code93Fid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

			}
			
			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code93.LengthMode']"
			[global::Android.Runtime.RegisterAttribute ("com/intermec/aidc/Symbology$Code93$LengthMode", DoNotGenerateAcw=true)]
			public class Code93LengthMode : global::Java.Lang.Object {
				/// <summary>
				/// Int constants mirroring the Java static fields named in their
				/// RegisterAttributes, with the values 0, 1 and 2 as given here.
				/// </summary>
				[global::Android.Runtime.RegisterAttribute ("LENGTH_1_2_3_FIXED")]
				public const int Length123Fixed = (int) 1;

				[global::Android.Runtime.RegisterAttribute ("LENGTH_1_MINIMUM")]
				public const int Length1Minimum = (int) 0;

				[global::Android.Runtime.RegisterAttribute ("LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM")]
				public const int Length1MinimumLength2Maximum = (int) 2;
				/// <summary>
				/// Cache for the Java class reference, filled on first lookup.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code93$LengthMode", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Code93LengthMode); }
				}

				/// <summary>
				/// Used to wrap a Java object that already exists rather than create one.
				/// </summary>
				protected Code93LengthMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// The Java constructor of this inner class takes the enclosing Code93 instance,
				/// hence the single object parameter in its signature.
				/// </summary>
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code93;)V", "")]
				public unsafe Code93LengthMode (global::Com.Intermec.Aidc.Symbology.Code93 __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The base constructor was given IntPtr.Zero. A nonzero Handle here means a
					// Java object is already attached to this wrapper, so no new instance is made.
					if (Handle != IntPtr.Zero)
						return;

					JValue* __args = stackalloc JValue [1];
					// The enclosing Code93 is passed as the constructor's only argument.
					__args [0] = new JValue (__self);
					// A managed subclass has its own Java type, so the instance is created from
					// GetType(). The signature is built from the JNI name of
					// GetType().DeclaringType; for example, a declaring type whose JNI name is
					// p/Outer gives (Lp/Outer;)V.
					if (GetType () != typeof (Code93LengthMode)) {
						// StartCreateInstance allocates the Java object, and SetHandle attaches it
						// before FinishCreateInstance runs the constructor. This way, any call
						// back into managed code during construction finds this wrapper.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						return;
					}

					// The constructor ID for <init> is looked up once and kept in the static field
					// below.
					if (id_ctor_Lcom_intermec_aidc_Symbology_Code93_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Code93_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code93;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code93_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code93_, __args);
				}
				/// <summary>
				/// Cached JNI constructor ID. It stays zero until the first construction of exactly
				/// Code93LengthMode.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code93_;

			}
		}
	}
}
