/*
 * Exposes Code39 decoding settings of a Java barcode-reader object to managed code through JNI,
 * and each managed member forwards to a same-named Java getter or setter on the object referenced
 * by Handle. Each setting pairs the managed member that calls into Java with a static n_ callback
 * and a GetXHandler factory. That factory is named in the member's Register attribute, so Java can
 * call back into a managed override. Method IDs and callback delegates sit in static fields that
 * start empty, are filled on first use and are then shared by every instance. Calls go virtually
 * when the object is exactly the bound type, and nonvirtually through ThresholdClass when it is a
 * managed subclass.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Intermec.Aidc {
	public partial class Symbology {
		public partial class Code39 {
			/// <summary>
			/// Returns the connector delegate that the Register attribute on the Length1 getter
			/// names. It wraps n_GetLength1 once and keeps it in cb_getLength1, so later calls hand
			/// back that same delegate.
			/// </summary>
			static Delegate GetGetLength1Handler () {
				// The null check makes creation lazy. If two threads race here, each may build a
				// delegate and the later write wins, but both wrap the same callback.
				if (cb_getLength1 == null)
					cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
				return cb_getLength1;
			}

			/// <summary>
			/// Callback reached from Java through the connector. It resolves the managed peer of
			/// native__this and returns whatever that peer's Length1 getter yields.
			/// </summary>
			static int n_GetLength1 (IntPtr jnienv, IntPtr native__this) {
				// DoNotTransfer leaves the JNI reference owned by the caller, so the lookup finds
				// the existing managed peer without taking over or releasing the handle.
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads through the virtual property, so a managed subclass override of Length1
				// runs here instead of the base JNI call.
				return __this.Length1;
			}

			static Delegate GetSetLength1_IHandler () {
				if (cb_setLength1_I == null)
					cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
				return cb_setLength1_I;
			}

			/// <summary>
			/// Setter counterpart: the int from Java is handed to the Length1 setter unchanged.
			/// </summary>
			static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length1 = p0;
			}

			/// <summary>
			/// Every read and write goes to the Java object. Nothing is cached on the managed side
			/// and no range is checked here, so any int, including zero or negative values, reaches
			/// Java as given.
			/// </summary>
			public virtual unsafe int Length1 {
				// The third Register argument, GetGetLength1Handler, is what links this getter to
				// its n_GetLength1 callback.
				[Register ("getLength1", "()I", "GetGetLength1Handler")]
				get {
					// The method ID is resolved against class_ref on the first access and kept in
					// id_getLength1; IntPtr.Zero means not yet resolved.
					if (id_getLength1 == IntPtr.Zero)
						id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
					// When the runtime type is exactly the bound type, a plain virtual JNI call
					// dispatches to whatever Java implementation applies.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLength1);
					// For a managed subclass, a virtual call could reach the Java-side override,
					// which forwards back into the managed override and loops. The nonvirtual call
					// on ThresholdClass runs the base Java method instead. This method ID is
					// looked up on every such call rather than stored.
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
				}
				// Register ties setLength1 with signature (I)V to GetSetLength1_IHandler, the
				// setter's connector.
				[Register ("setLength1", "(I)V", "GetSetLength1_IHandler")]
				set {
					// The setter has its own cached ID, because the name and the (I)V signature
					// differ from the getter's.
					if (id_setLength1_I == IntPtr.Zero)
						id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
					// A one-slot argument array on the stack, matching the single int parameter.
					// It lives only for this call, which is why the property is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter: a virtual call for the exact type, a
					// nonvirtual call through ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLength1_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength1", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Connector for the Length2 getter, built the same way as Length1's but cached in its
			/// own cb_getLength2 field. Each setting has separate cached fields, so no lookup
			/// serves another setting.
			/// </summary>
			static Delegate GetGetLength2Handler () {
				if (cb_getLength2 == null)
					cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
				return cb_getLength2;
			}

			/// <summary>
			/// Resolves the managed peer and reads its possibly overridden Length2.
			/// </summary>
			static int n_GetLength2 (IntPtr jnienv, IntPtr native__this) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length2;
			}

			static Delegate GetSetLength2_IHandler () {
				if (cb_setLength2_I == null)
					cb_setLength2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength2_I);
				return cb_setLength2_I;
			}

			static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length2 = p0;
			}

			/// <summary>
			/// Mirrors Length1 with its own Java pair getLength2/setLength2 and its own cached
			/// method IDs. Values pass through unchanged in both directions.
			/// </summary>
			public virtual unsafe int Length2 {
				[Register ("getLength2", "()I", "GetGetLength2Handler")]
				get {
					if (id_getLength2 == IntPtr.Zero)
						id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
					// Virtual call for the exact bound type; for subclasses, a nonvirtual call on
					// ThresholdClass avoids re-entering the managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLength2);
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
				}
				[Register ("setLength2", "(I)V", "GetSetLength2_IHandler")]
				set {
					if (id_setLength2_I == IntPtr.Zero)
						id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
					// One stack-allocated jint argument for setLength2.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLength2_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength2", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Connector for the Length3 getter, cached in cb_getLength3 on first request.
			/// </summary>
			static Delegate GetGetLength3Handler () {
				if (cb_getLength3 == null)
					cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
				return cb_getLength3;
			}

			static int n_GetLength3 (IntPtr jnienv, IntPtr native__this) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length3;
			}

			static Delegate GetSetLength3_IHandler () {
				if (cb_setLength3_I == null)
					cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
				return cb_setLength3_I;
			}

			/// <summary>
			/// Forwards an int from Java into the managed Length3 setter so that subclass overrides
			/// see it.
			/// </summary>
			static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length3 = p0;
			}

			/// <summary>
			/// Third length setting, bound to getLength3/setLength3 with the same lazy ID lookup
			/// and dispatch rule as the other lengths.
			/// </summary>
			public virtual unsafe int Length3 {
				[Register ("getLength3", "()I", "GetGetLength3Handler")]
				get {
					if (id_getLength3 == IntPtr.Zero)
						id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLength3);
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
				}
				[Register ("setLength3", "(I)V", "GetSetLength3_IHandler")]
				set {
					if (id_setLength3_I == IntPtr.Zero)
						id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLength3_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength3", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Connector for the LengthMode getter, created once and reused.
			/// </summary>
			static Delegate GetGetLengthModeHandler () {
				if (cb_getLengthMode == null)
					cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
				return cb_getLengthMode;
			}

			static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LengthMode;
			}

			static Delegate GetSetLengthMode_IHandler () {
				if (cb_setLengthMode_I == null)
					cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
				return cb_setLengthMode_I;
			}

			static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LengthMode = p0;
			}

			/// <summary>
			/// The mode is a raw int and is not mapped to an enum here, so callers pass the
			/// Java-side numeric value directly.
			/// </summary>
			public virtual unsafe int LengthMode {
				[Register ("getLengthMode", "()I", "GetGetLengthModeHandler")]
				get {
					if (id_getLengthMode == IntPtr.Zero)
						id_getLengthMode = JNIEnv.GetMethodID (class_ref, "getLengthMode", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLengthMode);
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLengthMode", "()I"));
				}
				[Register ("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
				set {
					if (id_setLengthMode_I == IntPtr.Zero)
						id_setLengthMode_I = JNIEnv.GetMethodID (class_ref, "setLengthMode", "(I)V");
					// Single jint argument for setLengthMode, valid only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLengthMode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthMode", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Connector for the ReaderTolerance getter, cached in cb_getReaderTolerance.
			/// </summary>
			static Delegate GetGetReaderToleranceHandler () {
				if (cb_getReaderTolerance == null)
					cb_getReaderTolerance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReaderTolerance);
				return cb_getReaderTolerance;
			}

			static int n_GetReaderTolerance (IntPtr jnienv, IntPtr native__this) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReaderTolerance;
			}

			static Delegate GetSetReaderTolerance_IHandler () {
				if (cb_setReaderTolerance_I == null)
					cb_setReaderTolerance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReaderTolerance_I);
				return cb_setReaderTolerance_I;
			}

			static void n_SetReaderTolerance_I (IntPtr jnienv, IntPtr native__this, int p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ReaderTolerance = p0;
			}

			/// <summary>
			/// Tolerance is bound as a plain int with the same get/set routing, and the managed
			/// side does not validate it.
			/// </summary>
			public virtual unsafe int ReaderTolerance {
				[Register ("getReaderTolerance", "()I", "GetGetReaderToleranceHandler")]
				get {
					if (id_getReaderTolerance == IntPtr.Zero)
						id_getReaderTolerance = JNIEnv.GetMethodID (class_ref, "getReaderTolerance", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getReaderTolerance);
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReaderTolerance", "()I"));
				}
				[Register ("setReaderTolerance", "(I)V", "GetSetReaderTolerance_IHandler")]
				set {
					if (id_setReaderTolerance_I == IntPtr.Zero)
						id_setReaderTolerance_I = JNIEnv.GetMethodID (class_ref, "setReaderTolerance", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setReaderTolerance_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReaderTolerance", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Connector for the ReadingRange getter, cached in cb_getReadingRange.
			/// </summary>
			static Delegate GetGetReadingRangeHandler () {
				if (cb_getReadingRange == null)
					cb_getReadingRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadingRange);
				return cb_getReadingRange;
			}

			static int n_GetReadingRange (IntPtr jnienv, IntPtr native__this) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReadingRange;
			}

			static Delegate GetSetReadingRange_IHandler () {
				if (cb_setReadingRange_I == null)
					cb_setReadingRange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReadingRange_I);
				return cb_setReadingRange_I;
			}

			static void n_SetReadingRange_I (IntPtr jnienv, IntPtr native__this, int p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ReadingRange = p0;
			}

			/// <summary>
			/// The reading range is likewise an unvalidated int that goes straight to
			/// getReadingRange/setReadingRange.
			/// </summary>
			public virtual unsafe int ReadingRange {
				[Register ("getReadingRange", "()I", "GetGetReadingRangeHandler")]
				get {
					if (id_getReadingRange == IntPtr.Zero)
						id_getReadingRange = JNIEnv.GetMethodID (class_ref, "getReadingRange", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getReadingRange);
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReadingRange", "()I"));
				}
				[Register ("setReadingRange", "(I)V", "GetSetReadingRange_IHandler")]
				set {
					if (id_setReadingRange_I == IntPtr.Zero)
						id_setReadingRange_I = JNIEnv.GetMethodID (class_ref, "setReadingRange", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setReadingRange_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReadingRange", "(I)V"), __args);
				}
			}

			/// <summary>
			/// The delegate returns IntPtr because the callback hands a Java string reference back
			/// to JNI, not a managed string.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler () {
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string is turned into a new Java string reference, which becomes the
				// return value the JNI caller receives.
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler () {
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Incoming callback for the string setter; native_p0 is a Java string reference
			/// supplied by the caller.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string is copied into a managed string. DoNotTransfer leaves native_p0
				// owned by the calling frame, so it is not deleted here.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}

			/// <summary>
			/// Unlike the int settings, this value crosses JNI as a java.lang.String, so each
			/// direction creates or releases a Java string reference.
			/// </summary>
			public virtual unsafe string UserDefinedSymbologyId {
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// CallObjectMethod yields a local reference. TransferLocalRef lets GetString
					// release it after copying the characters, so repeated reads do not build up
					// references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					// The nonvirtual path uses the same ownership transfer on its result.
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// Every assignment creates a fresh Java string local reference from value.
					IntPtr native_value = JNIEnv.NewString (value);
					// The try block holds the JNI call so that the reference made above is
					// released afterwards.
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even if the Java call throws, so repeated assignments do not fill
						// the local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Connector for the VerifyCheckDigit getter, cached in cb_getVerifyCheckDigit.
			/// </summary>
			static Delegate GetGetVerifyCheckDigitHandler () {
				if (cb_getVerifyCheckDigit == null)
					cb_getVerifyCheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerifyCheckDigit);
				return cb_getVerifyCheckDigit;
			}

			static int n_GetVerifyCheckDigit (IntPtr jnienv, IntPtr native__this) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.VerifyCheckDigit;
			}

			static Delegate GetSetVerifyCheckDigit_IHandler () {
				if (cb_setVerifyCheckDigit_I == null)
					cb_setVerifyCheckDigit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVerifyCheckDigit_I);
				return cb_setVerifyCheckDigit_I;
			}

			static void n_SetVerifyCheckDigit_I (IntPtr jnienv, IntPtr native__this, int p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.VerifyCheckDigit = p0;
			}

			public virtual unsafe int VerifyCheckDigit {
				[Register ("getVerifyCheckDigit", "()I", "GetGetVerifyCheckDigitHandler")]
				get {
					if (id_getVerifyCheckDigit == IntPtr.Zero)
						id_getVerifyCheckDigit = JNIEnv.GetMethodID (class_ref, "getVerifyCheckDigit", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getVerifyCheckDigit);
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerifyCheckDigit", "()I"));
				}
				[Register ("setVerifyCheckDigit", "(I)V", "GetSetVerifyCheckDigit_IHandler")]
				set {
					if (id_setVerifyCheckDigit_I == IntPtr.Zero)
						id_setVerifyCheckDigit_I = JNIEnv.GetMethodID (class_ref, "setVerifyCheckDigit", "(I)V");
					// One jint argument for setVerifyCheckDigit.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVerifyCheckDigit_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerifyCheckDigit", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Full ASCII conversion and start character are exposed as separate Get and Set
			/// methods, not properties. The connector pattern is the same.
			/// </summary>
			static Delegate GetGetFullAsciiConversionHandler () {
				if (cb_getFullAsciiConversion == null)
					cb_getFullAsciiConversion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFullAsciiConversion);
				return cb_getFullAsciiConversion;
			}

			/// <summary>
			/// Calls the virtual GetFullAsciiConversion so that a managed override answers Java's
			/// call.
			/// </summary>
			static int n_GetFullAsciiConversion (IntPtr jnienv, IntPtr native__this) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetFullAsciiConversion ();
			}

			[Register ("getFullAsciiConversion", "()I", "GetGetFullAsciiConversionHandler")]
			public virtual int GetFullAsciiConversion () {
				// Method ID resolved once against class_ref and reused by every instance.
				if (id_getFullAsciiConversion == IntPtr.Zero)
					id_getFullAsciiConversion = JNIEnv.GetMethodID (class_ref, "getFullAsciiConversion", "()I");
				// Exact bound type: virtual call. Subclass: nonvirtual call through ThresholdClass
				// to avoid looping back into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFullAsciiConversion);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFullAsciiConversion", "()I"));
			}

			/// <summary>
			/// Connector for getStartCharacter, built lazily and cached in cb_getStartCharacter.
			/// </summary>
			static Delegate GetGetStartCharacterHandler () {
				if (cb_getStartCharacter == null)
					cb_getStartCharacter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStartCharacter);
				return cb_getStartCharacter;
			}

			static int n_GetStartCharacter (IntPtr jnienv, IntPtr native__this) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual GetStartCharacter so overrides take effect.
				return __this.GetStartCharacter ();
			}

			[Register ("getStartCharacter", "()I", "GetGetStartCharacterHandler")]
			public virtual int GetStartCharacter () {
				if (id_getStartCharacter == IntPtr.Zero)
					id_getStartCharacter = JNIEnv.GetMethodID (class_ref, "getStartCharacter", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getStartCharacter);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartCharacter", "()I"));
			}

			/// <summary>
			/// The Action takes a bool because the Java signature (Z)V declares a boolean
			/// parameter.
			/// </summary>
			static Delegate GetSetEnable_ZHandler () {
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes Java's boolean to the virtual SetEnable so that a subclass override
				// receives it.
				__this.SetEnable (p0);
			}

			/// <summary>
			/// Only a setter for the enable flag is bound in this class.
			/// </summary>
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0) {
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// A JValue built from a bool is passed to Java as a jboolean.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Connector for setFullAsciiConversion, cached in cb_setFullAsciiConversion_I.
			/// </summary>
			static Delegate GetSetFullAsciiConversion_IHandler () {
				if (cb_setFullAsciiConversion_I == null)
					cb_setFullAsciiConversion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFullAsciiConversion_I);
				return cb_setFullAsciiConversion_I;
			}

			static void n_SetFullAsciiConversion_I (IntPtr jnienv, IntPtr native__this, int p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetFullAsciiConversion (p0);
			}

			/// <summary>
			/// Sends the int to Java unchanged; the same dispatch rule applies as for the getters.
			/// </summary>
			[Register ("setFullAsciiConversion", "(I)V", "GetSetFullAsciiConversion_IHandler")]
			public virtual unsafe void SetFullAsciiConversion (int p0) {
				if (id_setFullAsciiConversion_I == IntPtr.Zero)
					id_setFullAsciiConversion_I = JNIEnv.GetMethodID (class_ref, "setFullAsciiConversion", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFullAsciiConversion_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFullAsciiConversion", "(I)V"), __args);
			}

			/// <summary>
			/// Connector for setStartCharacter, built once and reused.
			/// </summary>
			static Delegate GetSetStartCharacter_IHandler () {
				if (cb_setStartCharacter_I == null)
					cb_setStartCharacter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStartCharacter_I);
				return cb_setStartCharacter_I;
			}

			/// <summary>
			/// Callback for setStartCharacter: it resolves the managed peer without taking
			/// ownership of native__this.
			/// </summary>
			static void n_SetStartCharacter_I (IntPtr jnienv, IntPtr native__this, int p0) {
				Symbology.Code39 __this = Java.Lang.Object.GetObject<Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the int to the virtual SetStartCharacter, so a managed override handles
				// Java's call.
				__this.SetStartCharacter (p0);
			}
		}
	}
}
