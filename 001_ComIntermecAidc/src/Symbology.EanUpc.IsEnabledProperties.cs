/*
 * Exposes a Java EanUpc object's boolean configuration getters to C# as read-only virtual
 * properties, and lets Java call back into C# overrides of those getters. Each getter resolves its
 * JNI method ID on first use, caches it in a static field, then chooses a virtual or nonvirtual
 * JNI call depending on whether the runtime type is the binding type itself or a managed subclass.
 * For calls from Java into C#, each RegisterAttribute names a connector method that lazily builds
 * and caches a delegate over a static n_ method. That method turns the incoming Java reference
 * into an EanUpc and reads the same property, so Java receives the C# override's result. Method
 * IDs and delegates are static and shared by every instance, and all getters rely on class_ref,
 * ThresholdType and ThresholdClass.
 */
using System;
using Android.Runtime;
namespace Com.Intermec.Aidc {
	public partial class Symbology {
		public partial class EanUpc : global::Java.Lang.Object {
			/// <summary>
			/// Returns the value of Java's isAddOn2DigitsEnabled() for the wrapped object. Handle
			/// must refer to a live Java instance for the JNI call to succeed.
			/// </summary>
			public virtual bool IsAddOn2DigitsEnabled {
				// The JNI signature "()Z" means no arguments and a boolean result. The third
				// string names the connector that the runtime finds by name when a managed
				// subclass overrides this getter, so that string and the method name must stay in
				// step.
				[global::Android.Runtime.RegisterAttribute ("isAddOn2DigitsEnabled", "()Z", "GetIsAddOn2DigitsEnabledHandler")]
				get  {
					// IntPtr.Zero marks a method ID that has not been resolved yet. The first read
					// looks it up on class_ref and stores it in the static field, so later reads
					// on any instance skip the lookup.
					if (id_isAddOn2DigitsEnabled == IntPtr.Zero)
						id_isAddOn2DigitsEnabled = JNIEnv.GetMethodID (class_ref, "isAddOn2DigitsEnabled", "()Z");
					// When the object is exactly the binding type, a plain virtual JNI call runs
					// Java's own implementation. For a managed subclass, the else branch calls
					// ThresholdClass's implementation nonvirtually, because a virtual call could
					// reach the generated Java override that routes back into this C# property and
					// recurse. Example: a subclass that overrides this property and calls base
					// lands in the else branch. That branch looks up its method ID again on every
					// call instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAddOn2DigitsEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAddOn2DigitsEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Holds the cached delegate for the Java-to-C# path of IsAddOn5DigitsEnabled. It stays
			/// null until the connector first runs and is reused after that.
			/// </summary>
			static Delegate cb_isAddOn5DigitsEnabled;
			/// <summary>
			/// The RegisterAttribute on IsAddOn5DigitsEnabled names this connector. The runtime
			/// calls it when registering native methods for a managed subclass and binds the
			/// returned delegate to the Java method.
			/// </summary>
			static Delegate GetIsAddOn5DigitsEnabledHandler ()
			{
				// The null check takes no lock, so simultaneous first calls may each create a
				// delegate. Both wrap the same static method, so whichever value is stored behaves
				// the same.
				if (cb_isAddOn5DigitsEnabled == null)
					cb_isAddOn5DigitsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAddOn5DigitsEnabled);
				return cb_isAddOn5DigitsEnabled;
			}

			/// <summary>
			/// This is the method Java ends up calling. jnienv is the JNI environment pointer and
			/// native__this is the Java object's reference. The Func&lt;IntPtr, IntPtr, bool&gt;
			/// cast in the connector must match these two parameters and the bool result.
			/// </summary>
			static bool n_IsAddOn5DigitsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves ownership of the reference with the JNI caller, so the
				// wrapper does not release it. GetObject returns the managed instance tied to that
				// Java object.
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reading the virtual property dispatches to the subclass override, and that
				// override's value becomes Java's boolean return.
				return __this.IsAddOn5DigitsEnabled;
			}

			public virtual bool IsAddOn5DigitsEnabled {
				// The connector name here must match the static method
				// GetIsAddOn5DigitsEnabledHandler declared above.
				[global::Android.Runtime.RegisterAttribute ("isAddOn5DigitsEnabled", "()Z", "GetIsAddOn5DigitsEnabledHandler")]
				get  {
					// The lookup uses class_ref, not the runtime class, so the cached ID belongs
					// to the bound Java type and works for every instance.
					if (id_isAddOn5DigitsEnabled == IntPtr.Zero)
						id_isAddOn5DigitsEnabled = JNIEnv.GetMethodID (class_ref, "isAddOn5DigitsEnabled", "()Z");
					// Comparing with ThresholdType uses exact type equality, so any subclass, even
					// one that overrides nothing, takes the nonvirtual path.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAddOn5DigitsEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAddOn5DigitsEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Caches the marshaling delegate for the EAN-13 check digit getter, with the same lazy
			/// pattern as the other cb_ fields.
			/// </summary>
			static Delegate cb_isEan13CheckDigitEnabled;
			static Delegate GetIsEan13CheckDigitEnabledHandler ()
			{
				if (cb_isEan13CheckDigitEnabled == null)
					cb_isEan13CheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEan13CheckDigitEnabled);
				return cb_isEan13CheckDigitEnabled;
			}

			static bool n_IsEan13CheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				// The cast through GetObject<EanUpc> assumes native__this belongs to an EanUpc or
				// a subclass of it.
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEan13CheckDigitEnabled;
			}

			public virtual bool IsEan13CheckDigitEnabled {
				[global::Android.Runtime.RegisterAttribute ("isEan13CheckDigitEnabled", "()Z", "GetIsEan13CheckDigitEnabledHandler")]
				get  {
					// The result of GetMethodID is checked only against IntPtr.Zero, so a lookup
					// that returned zero would be retried on the next read.
					if (id_isEan13CheckDigitEnabled == IntPtr.Zero)
						id_isEan13CheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isEan13CheckDigitEnabled", "()Z");
					// The virtual path uses the cached ID, and the nonvirtual path resolves an ID
					// against ThresholdClass, which may differ from the one cached on class_ref.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEan13CheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEan13CheckDigitEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the isEan13Enabled callback. Once set, it lives for the rest of
			/// the process because it is static.
			/// </summary>
			static Delegate cb_isEan13Enabled;
			static Delegate GetIsEan13EnabledHandler ()
			{
				if (cb_isEan13Enabled == null)
					cb_isEan13Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEan13Enabled);
				return cb_isEan13Enabled;
			}

			/// <summary>
			/// Java's isEan13Enabled reaches this method only for managed subclasses that
			/// registered the connector. Plain binding instances are served by Java directly.
			/// </summary>
			static bool n_IsEan13Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEan13Enabled;
			}

			/// <summary>
			/// Returns the value of Java's isEan13Enabled() for this object, fetched fresh on each
			/// read and never cached on the C# side.
			/// </summary>
			public virtual bool IsEan13Enabled {
				[global::Android.Runtime.RegisterAttribute ("isEan13Enabled", "()Z", "GetIsEan13EnabledHandler")]
				get  {
					if (id_isEan13Enabled == IntPtr.Zero)
						id_isEan13Enabled = JNIEnv.GetMethodID (class_ref, "isEan13Enabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEan13Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEan13Enabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the EAN-8 check digit callback, filled on the first connector
			/// call.
			/// </summary>
			static Delegate cb_isEan8CheckDigitEnabled;
			static Delegate GetIsEan8CheckDigitEnabledHandler ()
			{
				if (cb_isEan8CheckDigitEnabled == null)
					cb_isEan8CheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEan8CheckDigitEnabled);
				return cb_isEan8CheckDigitEnabled;
			}

			/// <summary>
			/// Bridges Java's isEan8CheckDigitEnabled() into the managed property, so a subclass
			/// override replaces the Java answer.
			/// </summary>
			static bool n_IsEan8CheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEan8CheckDigitEnabled;
			}

			/// <summary>
			/// Reads the EAN-8 check digit flag from Java. Only the method ID is cached, never the
			/// boolean.
			/// </summary>
			public virtual bool IsEan8CheckDigitEnabled {
				[global::Android.Runtime.RegisterAttribute ("isEan8CheckDigitEnabled", "()Z", "GetIsEan8CheckDigitEnabledHandler")]
				get  {
					if (id_isEan8CheckDigitEnabled == IntPtr.Zero)
						id_isEan8CheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isEan8CheckDigitEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEan8CheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEan8CheckDigitEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for isEan8Enabled callbacks. Every registering subclass shares the
			/// single stored value.
			/// </summary>
			static Delegate cb_isEan8Enabled;
			static Delegate GetIsEan8EnabledHandler ()
			{
				if (cb_isEan8Enabled == null)
					cb_isEan8Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEan8Enabled);
				return cb_isEan8Enabled;
			}

			static bool n_IsEan8Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEan8Enabled;
			}

			/// <summary>
			/// Reads Java's isEan8Enabled() flag through the same cached-ID and threshold dispatch
			/// as the other getters.
			/// </summary>
			public virtual bool IsEan8Enabled {
				[global::Android.Runtime.RegisterAttribute ("isEan8Enabled", "()Z", "GetIsEan8EnabledHandler")]
				get  {
					// The method name and signature here must match the RegisterAttribute strings,
					// or the lookup finds nothing.
					if (id_isEan8Enabled == IntPtr.Zero)
						id_isEan8Enabled = JNIEnv.GetMethodID (class_ref, "isEan8Enabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEan8Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEan8Enabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the EAN-8-as-EAN-13 transmit callback.
			/// </summary>
			static Delegate cb_isEan8XmitAsEan13Enabled;
			static Delegate GetIsEan8XmitAsEan13EnabledHandler ()
			{
				if (cb_isEan8XmitAsEan13Enabled == null)
					cb_isEan8XmitAsEan13Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEan8XmitAsEan13Enabled);
				return cb_isEan8XmitAsEan13Enabled;
			}

			static bool n_IsEan8XmitAsEan13Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch here runs a subclass override of IsEan8XmitAsEan13Enabled when
				// there is one, and otherwise the base getter below.
				return __this.IsEan8XmitAsEan13Enabled;
			}

			public virtual bool IsEan8XmitAsEan13Enabled {
				[global::Android.Runtime.RegisterAttribute ("isEan8XmitAsEan13Enabled", "()Z", "GetIsEan8XmitAsEan13EnabledHandler")]
				get  {
					if (id_isEan8XmitAsEan13Enabled == IntPtr.Zero)
						id_isEan8XmitAsEan13Enabled = JNIEnv.GetMethodID (class_ref, "isEan8XmitAsEan13Enabled", "()Z");
					// Example: for a plain EanUpc, GetType() equals ThresholdType and the cached
					// ID is used. For a subclass, the nonvirtual call runs Java's
					// isEan8XmitAsEan13Enabled implementation.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEan8XmitAsEan13Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEan8XmitAsEan13Enabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the GTIN-compliant callback.
			/// </summary>
			static Delegate cb_isGtinCompliantEnabled;
			static Delegate GetIsGtinCompliantEnabledHandler ()
			{
				if (cb_isGtinCompliantEnabled == null)
					cb_isGtinCompliantEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGtinCompliantEnabled);
				return cb_isGtinCompliantEnabled;
			}

			static bool n_IsGtinCompliantEnabled (IntPtr jnienv, IntPtr native__this)
			{
				// The wrapper keeps no reference of its own, so the Java object must stay alive
				// for the length of this call, which JNI guarantees for a local reference.
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsGtinCompliantEnabled;
			}

			/// <summary>
			/// Reads Java's isGtinCompliantEnabled() flag for this object.
			/// </summary>
			public virtual bool IsGtinCompliantEnabled {
				[global::Android.Runtime.RegisterAttribute ("isGtinCompliantEnabled", "()Z", "GetIsGtinCompliantEnabledHandler")]
				get  {
					if (id_isGtinCompliantEnabled == IntPtr.Zero)
						id_isGtinCompliantEnabled = JNIEnv.GetMethodID (class_ref, "isGtinCompliantEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isGtinCompliantEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGtinCompliantEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the ISBN conversion callback, one of three parallel conversion
			/// getters: ISBN, ISMN and ISSN.
			/// </summary>
			static Delegate cb_isIsbnConversionForEan13Enabled;
			static Delegate GetIsIsbnConversionForEan13EnabledHandler ()
			{
				if (cb_isIsbnConversionForEan13Enabled == null)
					cb_isIsbnConversionForEan13Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIsbnConversionForEan13Enabled);
				return cb_isIsbnConversionForEan13Enabled;
			}

			static bool n_IsIsbnConversionForEan13Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsIsbnConversionForEan13Enabled;
			}

			/// <summary>
			/// Reads Java's isIsbnConversionForEan13Enabled() flag. It is independent of the ISMN
			/// and ISSN getters that follow.
			/// </summary>
			public virtual bool IsIsbnConversionForEan13Enabled {
				[global::Android.Runtime.RegisterAttribute ("isIsbnConversionForEan13Enabled", "()Z", "GetIsIsbnConversionForEan13EnabledHandler")]
				get  {
					if (id_isIsbnConversionForEan13Enabled == IntPtr.Zero)
						id_isIsbnConversionForEan13Enabled = JNIEnv.GetMethodID (class_ref, "isIsbnConversionForEan13Enabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isIsbnConversionForEan13Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIsbnConversionForEan13Enabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the ISMN conversion callback.
			/// </summary>
			static Delegate cb_isIsmnConversionForEan13Enabled;
			static Delegate GetIsIsmnConversionForEan13EnabledHandler ()
			{
				if (cb_isIsmnConversionForEan13Enabled == null)
					cb_isIsmnConversionForEan13Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIsmnConversionForEan13Enabled);
				return cb_isIsmnConversionForEan13Enabled;
			}

			static bool n_IsIsmnConversionForEan13Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsIsmnConversionForEan13Enabled;
			}

			/// <summary>
			/// Reads Java's isIsmnConversionForEan13Enabled() flag.
			/// </summary>
			public virtual bool IsIsmnConversionForEan13Enabled {
				[global::Android.Runtime.RegisterAttribute ("isIsmnConversionForEan13Enabled", "()Z", "GetIsIsmnConversionForEan13EnabledHandler")]
				get  {
					if (id_isIsmnConversionForEan13Enabled == IntPtr.Zero)
						id_isIsmnConversionForEan13Enabled = JNIEnv.GetMethodID (class_ref, "isIsmnConversionForEan13Enabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isIsmnConversionForEan13Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIsmnConversionForEan13Enabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the ISSN conversion callback.
			/// </summary>
			static Delegate cb_isIssnConversionForEan13Enabled;
			static Delegate GetIsIssnConversionForEan13EnabledHandler ()
			{
				if (cb_isIssnConversionForEan13Enabled == null)
					cb_isIssnConversionForEan13Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIssnConversionForEan13Enabled);
				return cb_isIssnConversionForEan13Enabled;
			}

			static bool n_IsIssnConversionForEan13Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsIssnConversionForEan13Enabled;
			}

			/// <summary>
			/// Reads Java's isIssnConversionForEan13Enabled() flag.
			/// </summary>
			public virtual bool IsIssnConversionForEan13Enabled {
				[global::Android.Runtime.RegisterAttribute ("isIssnConversionForEan13Enabled", "()Z", "GetIsIssnConversionForEan13EnabledHandler")]
				get  {
					if (id_isIssnConversionForEan13Enabled == IntPtr.Zero)
						id_isIssnConversionForEan13Enabled = JNIEnv.GetMethodID (class_ref, "isIssnConversionForEan13Enabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isIssnConversionForEan13Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIssnConversionForEan13Enabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the UPC-A check digit callback.
			/// </summary>
			static Delegate cb_isUPCACheckDigitEnabled;
			static Delegate GetIsUPCACheckDigitEnabledHandler ()
			{
				if (cb_isUPCACheckDigitEnabled == null)
					cb_isUPCACheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUPCACheckDigitEnabled);
				return cb_isUPCACheckDigitEnabled;
			}

			static bool n_IsUPCACheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUPCACheckDigitEnabled;
			}

			/// <summary>
			/// Reads Java's isUPCACheckDigitEnabled() flag. The capitalized "UPCA" in the JNI name
			/// must match Java's method name exactly, because lookups are case-sensitive.
			/// </summary>
			public virtual bool IsUPCACheckDigitEnabled {
				[global::Android.Runtime.RegisterAttribute ("isUPCACheckDigitEnabled", "()Z", "GetIsUPCACheckDigitEnabledHandler")]
				get  {
					if (id_isUPCACheckDigitEnabled == IntPtr.Zero)
						id_isUPCACheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isUPCACheckDigitEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUPCACheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUPCACheckDigitEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the UPC-A enable callback.
			/// </summary>
			static Delegate cb_isUPCAEnabled;
			static Delegate GetIsUPCAEnabledHandler ()
			{
				if (cb_isUPCAEnabled == null)
					cb_isUPCAEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUPCAEnabled);
				return cb_isUPCAEnabled;
			}

			static bool n_IsUPCAEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUPCAEnabled;
			}

			/// <summary>
			/// Reads Java's isUPCAEnabled() flag.
			/// </summary>
			public virtual bool IsUPCAEnabled {
				[global::Android.Runtime.RegisterAttribute ("isUPCAEnabled", "()Z", "GetIsUPCAEnabledHandler")]
				get  {
					if (id_isUPCAEnabled == IntPtr.Zero)
						id_isUPCAEnabled = JNIEnv.GetMethodID (class_ref, "isUPCAEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUPCAEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUPCAEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the UPC-A number-system transmission callback.
			/// </summary>
			static Delegate cb_isUPCANumberSystemTransmissionEnabled;
			static Delegate GetIsUPCANumberSystemTransmissionEnabledHandler ()
			{
				if (cb_isUPCANumberSystemTransmissionEnabled == null)
					cb_isUPCANumberSystemTransmissionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUPCANumberSystemTransmissionEnabled);
				return cb_isUPCANumberSystemTransmissionEnabled;
			}

			static bool n_IsUPCANumberSystemTransmissionEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUPCANumberSystemTransmissionEnabled;
			}

			/// <summary>
			/// Reads Java's isUPCANumberSystemTransmissionEnabled() flag.
			/// </summary>
			public virtual bool IsUPCANumberSystemTransmissionEnabled {
				[global::Android.Runtime.RegisterAttribute ("isUPCANumberSystemTransmissionEnabled", "()Z", "GetIsUPCANumberSystemTransmissionEnabledHandler")]
				get  {
					if (id_isUPCANumberSystemTransmissionEnabled == IntPtr.Zero)
						id_isUPCANumberSystemTransmissionEnabled = JNIEnv.GetMethodID (class_ref, "isUPCANumberSystemTransmissionEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUPCANumberSystemTransmissionEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUPCANumberSystemTransmissionEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the UPC-A-as-EAN-13 transmit callback.
			/// </summary>
			static Delegate cb_isUPCAXmitAsEan13Enabled;
			static Delegate GetIsUPCAXmitAsEan13EnabledHandler ()
			{
				if (cb_isUPCAXmitAsEan13Enabled == null)
					cb_isUPCAXmitAsEan13Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUPCAXmitAsEan13Enabled);
				return cb_isUPCAXmitAsEan13Enabled;
			}

			static bool n_IsUPCAXmitAsEan13Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUPCAXmitAsEan13Enabled;
			}

			/// <summary>
			/// Reads Java's isUPCAXmitAsEan13Enabled() flag.
			/// </summary>
			public virtual bool IsUPCAXmitAsEan13Enabled {
				[global::Android.Runtime.RegisterAttribute ("isUPCAXmitAsEan13Enabled", "()Z", "GetIsUPCAXmitAsEan13EnabledHandler")]
				get  {
					if (id_isUPCAXmitAsEan13Enabled == IntPtr.Zero)
						id_isUPCAXmitAsEan13Enabled = JNIEnv.GetMethodID (class_ref, "isUPCAXmitAsEan13Enabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUPCAXmitAsEan13Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUPCAXmitAsEan13Enabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the UPC-E1 callback.
			/// </summary>
			static Delegate cb_isUPCE1Enabled;
			static Delegate GetIsUPCE1EnabledHandler ()
			{
				if (cb_isUPCE1Enabled == null)
					cb_isUPCE1Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUPCE1Enabled);
				return cb_isUPCE1Enabled;
			}

			static bool n_IsUPCE1Enabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUPCE1Enabled;
			}

			/// <summary>
			/// Reads Java's isUPCE1Enabled() flag, which is separate from the UPC-E getter further
			/// down.
			/// </summary>
			public virtual bool IsUPCE1Enabled {
				[global::Android.Runtime.RegisterAttribute ("isUPCE1Enabled", "()Z", "GetIsUPCE1EnabledHandler")]
				get  {
					if (id_isUPCE1Enabled == IntPtr.Zero)
						id_isUPCE1Enabled = JNIEnv.GetMethodID (class_ref, "isUPCE1Enabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUPCE1Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUPCE1Enabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the UPC-E check digit callback.
			/// </summary>
			static Delegate cb_isUPCECheckDigitEnabled;
			static Delegate GetIsUPCECheckDigitEnabledHandler ()
			{
				if (cb_isUPCECheckDigitEnabled == null)
					cb_isUPCECheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUPCECheckDigitEnabled);
				return cb_isUPCECheckDigitEnabled;
			}

			static bool n_IsUPCECheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUPCECheckDigitEnabled;
			}

			/// <summary>
			/// Reads Java's isUPCECheckDigitEnabled() flag.
			/// </summary>
			public virtual bool IsUPCECheckDigitEnabled {
				[global::Android.Runtime.RegisterAttribute ("isUPCECheckDigitEnabled", "()Z", "GetIsUPCECheckDigitEnabledHandler")]
				get  {
					if (id_isUPCECheckDigitEnabled == IntPtr.Zero)
						id_isUPCECheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isUPCECheckDigitEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUPCECheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUPCECheckDigitEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the UPC-E enable callback.
			/// </summary>
			static Delegate cb_isUPCEEnabled;
			static Delegate GetIsUPCEEnabledHandler ()
			{
				if (cb_isUPCEEnabled == null)
					cb_isUPCEEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUPCEEnabled);
				return cb_isUPCEEnabled;
			}

			static bool n_IsUPCEEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUPCEEnabled;
			}

			/// <summary>
			/// Reads Java's isUPCEEnabled() flag.
			/// </summary>
			public virtual bool IsUPCEEnabled {
				[global::Android.Runtime.RegisterAttribute ("isUPCEEnabled", "()Z", "GetIsUPCEEnabledHandler")]
				get  {
					if (id_isUPCEEnabled == IntPtr.Zero)
						id_isUPCEEnabled = JNIEnv.GetMethodID (class_ref, "isUPCEEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUPCEEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUPCEEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the UPC-E number-system transmission callback.
			/// </summary>
			static Delegate cb_isUPCENumberSystemTransmissionEnabled;
			static Delegate GetIsUPCENumberSystemTransmissionEnabledHandler ()
			{
				if (cb_isUPCENumberSystemTransmissionEnabled == null)
					cb_isUPCENumberSystemTransmissionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUPCENumberSystemTransmissionEnabled);
				return cb_isUPCENumberSystemTransmissionEnabled;
			}

			static bool n_IsUPCENumberSystemTransmissionEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsUPCENumberSystemTransmissionEnabled;
			}

			/// <summary>
			/// Reads Java's isUPCENumberSystemTransmissionEnabled() flag.
			/// </summary>
			public virtual bool IsUPCENumberSystemTransmissionEnabled {
				[global::Android.Runtime.RegisterAttribute ("isUPCENumberSystemTransmissionEnabled", "()Z", "GetIsUPCENumberSystemTransmissionEnabledHandler")]
				get  {
					if (id_isUPCENumberSystemTransmissionEnabled == IntPtr.Zero)
						id_isUPCENumberSystemTransmissionEnabled = JNIEnv.GetMethodID (class_ref, "isUPCENumberSystemTransmissionEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isUPCENumberSystemTransmissionEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUPCENumberSystemTransmissionEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for the UPC-E-as-UPC-A transmit callback. It follows the same lazy,
			/// unlocked creation as every other cb_ field.
			/// </summary>
			static Delegate cb_isUPCEXmitAsUPCAEnabled;
			static Delegate GetIsUPCEXmitAsUPCAEnabledHandler ()
			{
				if (cb_isUPCEXmitAsUPCAEnabled == null)
					cb_isUPCEXmitAsUPCAEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUPCEXmitAsUPCAEnabled);
				return cb_isUPCEXmitAsUPCAEnabled;
			}

			/// <summary>
			/// Forwards Java's isUPCEXmitAsUPCAEnabled() call to the managed
			/// IsUPCEXmitAsUPCAEnabled property of the matching instance.
			/// </summary>
			static bool n_IsUPCEXmitAsUPCAEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Any override of IsUPCEXmitAsUPCAEnabled in a managed subclass decides the value
				// returned to Java here.
				return __this.IsUPCEXmitAsUPCAEnabled;
			}
		}
	}
}
