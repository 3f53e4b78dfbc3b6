/*
 * Binds members of the Java object behind Code128 to .NET through JNI, so managed code can read
 * and write its int settings and switch its boolean options. Each Java method has three members
 * that work together. A static Get…Handler builds and caches a delegate. A static n_… callback
 * lets Java reach a managed override. The public managed member calls into Java on the wrapped
 * object's Handle. Method IDs and delegates are cached in static fields on first use and shared by
 * all instances, and two nested types expose Java constant values and find their Java classes by
 * name.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc {
	public partial class Symbology : global::Java.Lang.Object {
		public partial class Code128 : global::Java.Lang.Object {

			/// <summary>
			/// Returns the connector named in the Register attribute on the ReaderTolerance getter,
			/// which the runtime uses so a Java call to getReaderTolerance can reach a managed
			/// override.
			/// </summary>
			static Delegate GetGetReaderToleranceHandler ()
			{
				// Built on the first call and kept in a static field, so later requests reuse one
				// delegate instead of wrapping n_GetReaderTolerance again.
				if (cb_getReaderTolerance == null)
					cb_getReaderTolerance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReaderTolerance);
				return cb_getReaderTolerance;
			}

			/// <summary>
			/// Entry point from Java: jnienv is the JNI environment and native__this is the Java
			/// object whose getter was invoked.
			/// </summary>
			static int n_GetReaderTolerance (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves the incoming JNI reference owned by the Java caller, while
				// GetObject supplies the managed peer for that object.
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the managed property, so when a subclass overrides ReaderTolerance, Java
				// receives the overridden value.
				return __this.ReaderTolerance;
			}

			static Delegate GetSetReaderTolerance_IHandler ()
			{
				if (cb_setReaderTolerance_I == null)
					cb_setReaderTolerance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReaderTolerance_I);
				return cb_setReaderTolerance_I;
			}

			/// <summary>
			/// p0 is the int that Java passed to setReaderTolerance, and it goes to the managed
			/// setter unchanged.
			/// </summary>
			static void n_SetReaderTolerance_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ReaderTolerance = p0;
			}

			/// <summary>
			/// Virtual, so managed subclasses can override it. The getter and the setter each carry
			/// their own Register attribute and connector.
			/// </summary>
			public virtual unsafe int ReaderTolerance {
				// Maps the getter to Java getReaderTolerance with JNI signature ()I: no arguments
				// and an int result.
				[Register ("getReaderTolerance", "()I", "GetGetReaderToleranceHandler")]
				get {
					// A zero ID means the method has not been looked up yet. The ID found on
					// class_ref is then cached in a static field for all later calls.
					if (id_getReaderTolerance == IntPtr.Zero)
						id_getReaderTolerance = JNIEnv.GetMethodID (class_ref, "getReaderTolerance", "()I");
				// If the runtime type is exactly ThresholdType, a normal virtual JNI call is made.
				// For a managed subclass, the call goes nonvirtually to ThresholdClass's own
				// implementation, because a virtual call could dispatch back into the subclass
				// override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getReaderTolerance);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReaderTolerance", "()I"));
			}
				// Maps the setter to Java setReaderTolerance with signature (I)V: one int argument
				// and no return value.
				[Register ("setReaderTolerance", "(I)V", "GetSetReaderTolerance_IHandler")]
				set {
					if (id_setReaderTolerance_I == IntPtr.Zero)
						id_setReaderTolerance_I = JNIEnv.GetMethodID (class_ref, "setReaderTolerance", "(I)V");

					// A one-slot argument buffer on the stack that lives only for this call, which
					// is why the property is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					// Example: ReaderTolerance = 3 stores 3 in the slot, and Java
					// setReaderTolerance receives 3.
					__args [0] = new JValue (value);
				// Makes the same dispatch choice as the getter and passes the argument buffer
				// along.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReaderTolerance_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReaderTolerance", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Uses the same connector pattern as ReaderTolerance, here for Java getReadingRange.
		/// </summary>
		static Delegate GetGetReadingRangeHandler ()
		{
			if (cb_getReadingRange == null)
				cb_getReadingRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadingRange);
			return cb_getReadingRange;
		}

		static int n_GetReadingRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the managed property so an override is honoured when Java asks.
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
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadingRange = p0;
		}

			/// <summary>
			/// An int setting backed by Java getReadingRange and setReadingRange. No range check is
			/// made here, so any int value is passed through to Java.
			/// </summary>
			public virtual unsafe int ReadingRange {
				[Register ("getReadingRange", "()I", "GetGetReadingRangeHandler")]
				get {
					// Caches the getter's method ID on first use, the same way as for
					// ReaderTolerance.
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

					// The new value travels to Java in this single stack slot.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReadingRange_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReadingRange", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Connector for Java getVerifyCheckDigit, created once and cached.
		/// </summary>
		static Delegate GetGetVerifyCheckDigitHandler ()
		{
			if (cb_getVerifyCheckDigit == null)
				cb_getVerifyCheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerifyCheckDigit);
			return cb_getVerifyCheckDigit;
		}

		static int n_GetVerifyCheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever int the managed property yields, including from an override.
			return __this.VerifyCheckDigit;
		}

		static Delegate GetSetVerifyCheckDigit_IHandler ()
		{
			if (cb_setVerifyCheckDigit_I == null)
				cb_setVerifyCheckDigit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVerifyCheckDigit_I);
			return cb_setVerifyCheckDigit_I;
		}

		static void n_SetVerifyCheckDigit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VerifyCheckDigit = p0;
		}

			public virtual unsafe int VerifyCheckDigit {
				[Register ("getVerifyCheckDigit", "()I", "GetGetVerifyCheckDigitHandler")]
				get {
					if (id_getVerifyCheckDigit == IntPtr.Zero)
						id_getVerifyCheckDigit = JNIEnv.GetMethodID (class_ref, "getVerifyCheckDigit", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getVerifyCheckDigit);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerifyCheckDigit", "()I"));
			}
				[Register ("setVerifyCheckDigit", "(I)V", "GetSetVerifyCheckDigit_IHandler")]
				set {
					if (id_setVerifyCheckDigit_I == IntPtr.Zero)
						id_setVerifyCheckDigit_I = JNIEnv.GetMethodID (class_ref, "setVerifyCheckDigit", "(I)V");

					JValue* __args = stackalloc JValue [1];
					// Example: VerifyCheckDigit = 0 sends the int 0 to Java setVerifyCheckDigit.
					__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVerifyCheckDigit_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerifyCheckDigit", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Connector for Java getISBTConcatTrans. This value is read and written through the method
		/// pair GetISBTConcatTrans and SetISBTConcatTrans rather than through a property.
		/// </summary>
		static Delegate GetGetISBTConcatTransHandler ()
		{
			if (cb_getISBTConcatTrans == null)
				cb_getISBTConcatTrans = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetISBTConcatTrans);
			return cb_getISBTConcatTrans;
		}

		static int n_GetISBTConcatTrans (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method so that an override's value reaches Java.
			return __this.GetISBTConcatTrans ();
		}

	/// <summary>
	/// ()I: no arguments and an int result, read from the Java object on each call.
	/// </summary>
	[Register ("getISBTConcatTrans", "()I", "GetGetISBTConcatTransHandler")]
		public virtual int GetISBTConcatTrans ()
		{
			if (id_getISBTConcatTrans == IntPtr.Zero)
				id_getISBTConcatTrans = JNIEnv.GetMethodID (class_ref, "getISBTConcatTrans", "()I");
			// Uses the exact-type check to choose between a virtual and a nonvirtual JNI call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getISBTConcatTrans);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getISBTConcatTrans", "()I"));
		}

		/// <summary>
		/// Connector for Java getUnconventionalGS1With128, cached after its first creation.
		/// </summary>
		static Delegate GetGetUnconventionalGS1With128Handler ()
		{
			if (cb_getUnconventionalGS1With128 == null)
				cb_getUnconventionalGS1With128 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUnconventionalGS1With128);
			return cb_getUnconventionalGS1With128;
		}

		static int n_GetUnconventionalGS1With128 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetUnconventionalGS1With128 ();
		}

	/// <summary>
	/// Reads through JNI on every call, and no value is kept on the managed side.
	/// </summary>
	[Register ("getUnconventionalGS1With128", "()I", "GetGetUnconventionalGS1With128Handler")]
		public virtual int GetUnconventionalGS1With128 ()
		{
			if (id_getUnconventionalGS1With128 == IntPtr.Zero)
				id_getUnconventionalGS1With128 = JNIEnv.GetMethodID (class_ref, "getUnconventionalGS1With128", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getUnconventionalGS1With128);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnconventionalGS1With128", "()I"));
		}

		/// <summary>
		/// The delegate takes a bool because the Java signature (Z)V has one boolean argument.
		/// </summary>
		static Delegate GetSetConcatenateISBTCodesEnable_ZHandler ()
		{
			if (cb_setConcatenateISBTCodesEnable_Z == null)
				cb_setConcatenateISBTCodesEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetConcatenateISBTCodesEnable_Z);
			return cb_setConcatenateISBTCodesEnable_Z;
		}

		/// <summary>
		/// p0 arrives as a bool, as the delegate type declares, and is handed to the managed
		/// method.
		/// </summary>
		static void n_SetConcatenateISBTCodesEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetConcatenateISBTCodesEnable (p0);
		}

	/// <summary>
	/// A setter-only binding: this code offers no matching getter for reading the setting back.
	/// </summary>
	[Register ("setConcatenateISBTCodesEnable", "(Z)V", "GetSetConcatenateISBTCodesEnable_ZHandler")]
		public virtual unsafe void SetConcatenateISBTCodesEnable (bool p0)
		{
			if (id_setConcatenateISBTCodesEnable_Z == IntPtr.Zero)
				id_setConcatenateISBTCodesEnable_Z = JNIEnv.GetMethodID (class_ref, "setConcatenateISBTCodesEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// JValue wraps the bool so it reaches Java as a boolean argument.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setConcatenateISBTCodesEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConcatenateISBTCodesEnable", "(Z)V"), __args);
		}

		/// <summary>
		/// Connector for Java setEnable, created on first request and then reused.
		/// </summary>
		static Delegate GetSetEnable_ZHandler ()
		{
			if (cb_setEnable_Z == null)
				cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
			return cb_setEnable_Z;
		}

		static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnable (p0);
		}

	/// <summary>
	/// Maps to Java setEnable(boolean), signature (Z)V.
	/// </summary>
	[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
		public virtual unsafe void SetEnable (bool p0)
		{
			if (id_setEnable_Z == IntPtr.Zero)
				id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact-type instance uses the cached ID, and a managed subclass uses a nonvirtual
			// call on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
		}

		/// <summary>
		/// Connector for Java setGS1_128Enable, which has the same shape as the other boolean
		/// setters.
		/// </summary>
		static Delegate GetSetGS1_128Enable_ZHandler ()
		{
			if (cb_setGS1_128Enable_Z == null)
				cb_setGS1_128Enable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGS1_128Enable_Z);
			return cb_setGS1_128Enable_Z;
		}

		static void n_SetGS1_128Enable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGS1_128Enable (p0);
		}

	/// <summary>
	/// Sends one boolean to Java setGS1_128Enable and returns nothing.
	/// </summary>
	[Register ("setGS1_128Enable", "(Z)V", "GetSetGS1_128Enable_ZHandler")]
		public virtual unsafe void SetGS1_128Enable (bool p0)
		{
			if (id_setGS1_128Enable_Z == IntPtr.Zero)
				id_setGS1_128Enable_Z = JNIEnv.GetMethodID (class_ref, "setGS1_128Enable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setGS1_128Enable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGS1_128Enable", "(Z)V"), __args);
		}

		/// <summary>
		/// Connector for Java setGS1_128IdentifierEnable.
		/// </summary>
		static Delegate GetSetGS1_128IdentifierEnable_ZHandler ()
		{
			if (cb_setGS1_128IdentifierEnable_Z == null)
				cb_setGS1_128IdentifierEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGS1_128IdentifierEnable_Z);
			return cb_setGS1_128IdentifierEnable_Z;
		}

		static void n_SetGS1_128IdentifierEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGS1_128IdentifierEnable (p0);
		}

	/// <summary>
	/// Forwards the flag to Java setGS1_128IdentifierEnable with signature (Z)V.
	/// </summary>
	[Register ("setGS1_128IdentifierEnable", "(Z)V", "GetSetGS1_128IdentifierEnable_ZHandler")]
		public virtual unsafe void SetGS1_128IdentifierEnable (bool p0)
		{
			if (id_setGS1_128IdentifierEnable_Z == IntPtr.Zero)
				id_setGS1_128IdentifierEnable_Z = JNIEnv.GetMethodID (class_ref, "setGS1_128IdentifierEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setGS1_128IdentifierEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGS1_128IdentifierEnable", "(Z)V"), __args);
		}

		/// <summary>
		/// Connector for Java setGTINcompliantEnable.
		/// </summary>
		static Delegate GetSetGTINcompliantEnable_ZHandler ()
		{
			if (cb_setGTINcompliantEnable_Z == null)
				cb_setGTINcompliantEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGTINcompliantEnable_Z);
			return cb_setGTINcompliantEnable_Z;
		}

		static void n_SetGTINcompliantEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGTINcompliantEnable (p0);
		}

	/// <summary>
	/// Forwards the flag to Java setGTINcompliantEnable. The method ID is looked up once and then
	/// cached.
	/// </summary>
	[Register ("setGTINcompliantEnable", "(Z)V", "GetSetGTINcompliantEnable_ZHandler")]
		public virtual unsafe void SetGTINcompliantEnable (bool p0)
		{
			if (id_setGTINcompliantEnable_Z == IntPtr.Zero)
				id_setGTINcompliantEnable_Z = JNIEnv.GetMethodID (class_ref, "setGTINcompliantEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setGTINcompliantEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGTINcompliantEnable", "(Z)V"), __args);
		}

		/// <summary>
		/// Connector for Java setISBT128Enable.
		/// </summary>
		static Delegate GetSetISBT128Enable_ZHandler ()
		{
			if (cb_setISBT128Enable_Z == null)
				cb_setISBT128Enable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetISBT128Enable_Z);
			return cb_setISBT128Enable_Z;
		}

		static void n_SetISBT128Enable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetISBT128Enable (p0);
		}

	/// <summary>
	/// Forwards the flag to Java setISBT128Enable with signature (Z)V.
	/// </summary>
	[Register ("setISBT128Enable", "(Z)V", "GetSetISBT128Enable_ZHandler")]
		public virtual unsafe void SetISBT128Enable (bool p0)
		{
			if (id_setISBT128Enable_Z == IntPtr.Zero)
				id_setISBT128Enable_Z = JNIEnv.GetMethodID (class_ref, "setISBT128Enable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setISBT128Enable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setISBT128Enable", "(Z)V"), __args);
		}

		/// <summary>
		/// Connector for Java setISBTConcatTrans, which takes an int rather than a bool.
		/// </summary>
		static Delegate GetSetISBTConcatTrans_IHandler ()
		{
			if (cb_setISBTConcatTrans_I == null)
				cb_setISBTConcatTrans_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetISBTConcatTrans_I);
			return cb_setISBTConcatTrans_I;
		}

		static void n_SetISBTConcatTrans_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetISBTConcatTrans (p0);
		}

	/// <summary>
	/// (I)V: the int is passed through without checking, for example 2 arrives in Java as 2.
	/// </summary>
	[Register ("setISBTConcatTrans", "(I)V", "GetSetISBTConcatTrans_IHandler")]
		public virtual unsafe void SetISBTConcatTrans (int p0)
		{
			if (id_setISBTConcatTrans_I == IntPtr.Zero)
				id_setISBTConcatTrans_I = JNIEnv.GetMethodID (class_ref, "setISBTConcatTrans", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setISBTConcatTrans_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setISBTConcatTrans", "(I)V"), __args);
		}

		/// <summary>
		/// Connector for Java setUnconventionalGS1With128, which takes an int argument.
		/// </summary>
		static Delegate GetSetUnconventionalGS1With128_IHandler ()
		{
			if (cb_setUnconventionalGS1With128_I == null)
				cb_setUnconventionalGS1With128_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUnconventionalGS1With128_I);
			return cb_setUnconventionalGS1With128_I;
		}

		static void n_SetUnconventionalGS1With128_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Intermec.Aidc.Symbology.Code128 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUnconventionalGS1With128 (p0);
		}

	/// <summary>
	/// Pairs with GetUnconventionalGS1With128. The int goes to Java unchanged.
	/// </summary>
	[Register ("setUnconventionalGS1With128", "(I)V", "GetSetUnconventionalGS1With128_IHandler")]
		public virtual unsafe void SetUnconventionalGS1With128 (int p0)
		{
			if (id_setUnconventionalGS1With128_I == IntPtr.Zero)
				id_setUnconventionalGS1With128_I = JNIEnv.GetMethodID (class_ref, "setUnconventionalGS1With128", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Makes the same exact-type or subclass dispatch as every other member here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setUnconventionalGS1With128_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnconventionalGS1With128", "(I)V"), __args);
		}

		/// <summary>
		/// Binds the Java nested class Symbology$Code128$Fid. DoNotGenerateAcw means no Java
		/// callable wrapper is produced for this managed type.
		/// </summary>
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code128$Fid", DoNotGenerateAcw=true)]
		public class Code128Fid : global::Java.Lang.Object {
			/// <summary>
			/// Each constant mirrors the Java static field named in its Register attribute. They
			/// are const, so callers compile the value in and make no JNI call to read it.
			/// </summary>
			[global::Android.Runtime.Register ("CHECK_DIGIT_VERIFICATION")]
			public const sbyte CheckDigitVerification = (sbyte) 76;

			[global::Android.Runtime.Register ("CODE128_ACTIVATION")]
			public const sbyte Code128Activation = (sbyte) 64;

			[global::Android.Runtime.Register ("CODE128_CODE_MARK")]
			public const sbyte Code128CodeMark = (sbyte) 72;

			/// <summary>
			/// Typed sbyte to match a Java byte, so the range is -128 to 127 and negative values
			/// keep their sign.
			/// </summary>
			[global::Android.Runtime.Register ("CODE128_UDSI")]
			public const sbyte Code128Udsi = (sbyte) -64;

			[global::Android.Runtime.Register ("FNC1_SEPARATOR_CHARACTER")]
			public const sbyte Fnc1SeparatorCharacter = (sbyte) 89;

			[global::Android.Runtime.Register ("GS1_128UDSI")]
			public const sbyte Gs1128udsi = (sbyte) -63;

			/// <summary>
			/// The C# name follows the Java field name GS1_128_ACTTIVATION as it is spelled in the
			/// Register attribute.
			/// </summary>
			[global::Android.Runtime.Register ("GS1_128_ACTTIVATION")]
			public const sbyte Gs1128Acttivation = (sbyte) 66;

			[global::Android.Runtime.Register ("GS1_128_CODE_MARK")]
			public const sbyte Gs1128CodeMark = (sbyte) 73;

			[global::Android.Runtime.Register ("GS1_128_IDENTIFIER")]
			public const sbyte Gs1128Identifier = (sbyte) 88;

			[global::Android.Runtime.Register ("GTIN_PROCESSION_FOR_GS1_128")]
			public const sbyte GtinProcessionForGs1128 = (sbyte) 96;

			[global::Android.Runtime.Register ("ISBT_128_ACTIVATION")]
			public const sbyte Isbt128Activation = (sbyte) 65;

			[global::Android.Runtime.Register ("ISBT_128_CONCATENATION")]
			public const sbyte Isbt128Concatenation = (sbyte) 91;

			[global::Android.Runtime.Register ("ISBT_128_CONCATENATION_TRANSMISSION")]
			public const sbyte Isbt128ConcatenationTransmission = (sbyte) 90;

			[global::Android.Runtime.Register ("LENGTH_1")]
			public const sbyte Length1 = (sbyte) 80;

			[global::Android.Runtime.Register ("LENGTH_2")]
			public const sbyte Length2 = (sbyte) 81;

			[global::Android.Runtime.Register ("LENGTH_3")]
			public const sbyte Length3 = (sbyte) 82;

			[global::Android.Runtime.Register ("LENGTH_MODE")]
			public const sbyte LengthMode = (sbyte) 83;

			[global::Android.Runtime.Register ("READING_RANGE")]
			public const sbyte ReadingRange = (sbyte) 71;

			[global::Android.Runtime.Register ("READING_TOLERANCE")]
			public const sbyte ReadingTolerance = (sbyte) 79;

			[global::Android.Runtime.Register ("UNCONVENTIONAL_GS1_128")]
			public const sbyte UnconventionalGs1128 = (sbyte) 67;
			/// <summary>
			/// Cache slot that JNIEnv.FindClass fills through its ref parameter.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Looks up the Java class by its JNI name, and later reads reuse the handle kept in
			/// java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code128$Fid", ref java_class_handle);
				}
			}
			/// <summary>
			/// Tells the base Java.Lang.Object which Java class this binding stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type that pairs with ThresholdClass for this wrapper.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Code128Fid); }
			}

			/// <summary>
			/// Wraps an existing Java reference, and transfer states whether this wrapper takes
			/// ownership of it. It is protected, so callers outside the type hierarchy cannot
			/// construct one.
			/// </summary>
			protected Code128Fid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code128$ISBTConcatTrans", DoNotGenerateAcw=true)]
		public partial class ISBTConcatTrans : global::Java.Lang.Object {
			/// <summary>
			/// Int constants copied from Java static fields and compiled into callers, so reading
			/// one needs no JNI call.
			/// </summary>
			[global::Android.Runtime.Register ("CONCATENATED_CODES")]
			public const int ConcatenatedCodes = (int) 1;

			[global::Android.Runtime.Register ("CONCAT_OR_SINGLE_CODES")]
			public const int ConcatOrSingleCodes = (int) 2;

			[global::Android.Runtime.Register ("DISABLE")]
			public const int Disable = (int) 0;
			/// <summary>
			/// Cache slot for this class's JNI reference, filled by FindClass.
			/// </summary>
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code128_;
			/// <summary>
			/// Resolves the Java class by name the first time and then returns the cached handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code128$ISBTConcatTrans", ref java_class_handle);
				}
			}
			/// <summary>
			/// Reports this binding's Java class to the base object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type that pairs with ThresholdClass here.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ISBTConcatTrans); }
			}

			/// <summary>
			/// Wraps an existing Java reference under the given ownership mode, and it is only
			/// reachable by derived types.
			/// </summary>
			protected ISBTConcatTrans (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
		}
	}
}
