/*
 * Binds boolean setters on the Java class com.intermec.aidc.Symbology$EanUpc to virtual methods of
 * the managed EanUpc wrapper, and wraps the nested Java class Symbology$EanUpc$AddOnDigits. Each
 * setter puts its one bool into a JNI argument buffer and calls the matching Java method with
 * signature "(Z)V" on the object's Handle, caching the method ID in a static field on first use.
 * Each setter also has a connector, named in its Register attribute, that lazily builds a delegate
 * to a static n_ callback, so Java calls come back into the managed virtual method and reach
 * subclass overrides. The choice between a virtual and a nonvirtual Java call depends on comparing
 * the runtime type with ThresholdType. AddOnDigits adds two integer constants and a constructor
 * that needs an EanUpc as its enclosing Java instance.
 */
using System;

using Android.Runtime;


namespace Com.Intermec.Aidc
{

    public partial class Symbology : Java.Lang.Object
    {

        public partial class EanUpc : Java.Lang.Object
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setEan8XmitAsEan13Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setEan8XmitAsEan13Enable", "(Z)V", "GetSetEan8XmitAsEan13Enable_ZHandler")]
            public virtual unsafe void SetEan8XmitAsEan13Enable(bool p0)
            {
                // The method ID is resolved once through class_ref and then reused, because a JNI
                // method ID stays valid while its class is loaded; IntPtr.Zero is the only marker
                // for "not yet looked up".
                if (id_setEan8XmitAsEan13Enable_Z == IntPtr.Zero)
                    id_setEan8XmitAsEan13Enable_Z = JNIEnv.GetMethodID(class_ref, "setEan8XmitAsEan13Enable", "(Z)V");
                // One stack slot matches the single parameter in "(Z)V"; the buffer lives until
                // this method returns, which covers the synchronous JNI call below.
                JValue* __args = stackalloc JValue[1];
                // The bool is stored as a JNI jboolean, so Java receives a primitive boolean and
                // no boxing takes place.
                __args[0] = new JValue(p0);
                // Example: on a plain EanUpc the runtime type equals ThresholdType, so Java's
                // virtual dispatch is used. On a managed subclass whose override calls
                // base.SetEan8XmitAsEan13Enable(true), the types differ and the else branch calls
                // the Java implementation nonvirtually. A virtual call there would re-enter the
                // override through the registered callback and recurse without end.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setEan8XmitAsEan13Enable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setEan8XmitAsEan13Enable", "(Z)V"), __args);
            }

            /// <summary>
            /// The runtime calls this connector when it registers natives for a generated Java
            /// subclass, and the delegate it returns becomes the native body of
            /// setEan8XmitAsEan13Enable. Holding it in a static field hands out one instance and
            /// keeps it reachable while Java can still call it.
            /// </summary>
            static Delegate GetSetEan8XmitAsEan13Enable_ZHandler()
            {
                if (cb_setEan8XmitAsEan13Enable_Z == null)
                    cb_setEan8XmitAsEan13Enable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetEan8XmitAsEan13Enable_Z);
                return cb_setEan8XmitAsEan13Enable_Z;
            }

            /// <summary>
            /// Java arrives here when setEan8XmitAsEan13Enable runs on a Java object that has a
            /// managed peer.
            /// </summary>
            static void n_SetEan8XmitAsEan13Enable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // DoNotTransfer is used because the reference belongs to the Java caller's frame,
                // so the wrapper must neither take it over nor free it; the call that follows is
                // virtual, so a managed override runs.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetEan8XmitAsEan13Enable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setGtinCompliantEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setGtinCompliantEnable", "(Z)V", "GetSetGtinCompliantEnable_ZHandler")]
            public virtual unsafe void SetGtinCompliantEnable(bool p0)
            {
                // This is the same lazy caching, here for setGtinCompliantEnable. The cached ID
                // serves only the virtual branch; the nonvirtual branch does its own lookup.
                if (id_setGtinCompliantEnable_Z == IntPtr.Zero)
                    id_setGtinCompliantEnable_Z = JNIEnv.GetMethodID(class_ref, "setGtinCompliantEnable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // The else branch resolves its method ID from ThresholdClass on every call instead
                // of using the cached field.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setGtinCompliantEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setGtinCompliantEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Returns the one delegate used for the Java-to-managed route of
            /// setGtinCompliantEnable; the first request creates it.
            /// </summary>
            static Delegate GetSetGtinCompliantEnable_ZHandler()
            {
                if (cb_setGtinCompliantEnable_Z == null)
                    cb_setGtinCompliantEnable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetGtinCompliantEnable_Z);
                return cb_setGtinCompliantEnable_Z;
            }

            /// <summary>
            /// Brings a Java-side call back into the managed SetGtinCompliantEnable, which may be a
            /// subclass override.
            /// </summary>
            static void n_SetGtinCompliantEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetGtinCompliantEnable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setIsbnConversionForEan13Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setIsbnConversionForEan13Enable", "(Z)V", "GetSetIsbnConversionForEan13Enable_ZHandler")]
            public virtual unsafe void SetIsbnConversionForEan13Enable(bool p0)
            {
                // The lookup runs against class_ref, the EanUpc Java class, not the receiver's
                // runtime class, so the ID names the declared setIsbnConversionForEan13Enable.
                if (id_setIsbnConversionForEan13Enable_Z == IntPtr.Zero)
                    id_setIsbnConversionForEan13Enable_Z = JNIEnv.GetMethodID(class_ref, "setIsbnConversionForEan13Enable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // Example: SetIsbnConversionForEan13Enable(false) on a plain EanUpc takes the
                // first branch, and Java gets false through ordinary virtual dispatch.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setIsbnConversionForEan13Enable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setIsbnConversionForEan13Enable", "(Z)V"), __args);
            }

            /// <summary>
            /// Nothing in the managed setter calls this connector; it is only reached through the
            /// name in the Register attribute above.
            /// </summary>
            static Delegate GetSetIsbnConversionForEan13Enable_ZHandler()
            {
                if (cb_setIsbnConversionForEan13Enable_Z == null)
                    cb_setIsbnConversionForEan13Enable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetIsbnConversionForEan13Enable_Z);
                return cb_setIsbnConversionForEan13Enable_Z;
            }

            static void n_SetIsbnConversionForEan13Enable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // Resolves the managed wrapper for the Java receiver and then calls the virtual
                // setter, so overrides take effect.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetIsbnConversionForEan13Enable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setIsmnConversionForEan13Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setIsmnConversionForEan13Enable", "(Z)V", "GetSetIsmnConversionForEan13Enable_ZHandler")]
            public virtual unsafe void SetIsmnConversionForEan13Enable(bool p0)
            {
                // The field is static, so every EanUpc instance shares one method ID for
                // setIsmnConversionForEan13Enable.
                if (id_setIsmnConversionForEan13Enable_Z == IntPtr.Zero)
                    id_setIsmnConversionForEan13Enable_Z = JNIEnv.GetMethodID(class_ref, "setIsmnConversionForEan13Enable", "(Z)V");
                // stackalloc avoids a heap allocation on each call; the pointer is usable only
                // inside this method, which is why the setter is marked unsafe.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // Only an instance whose runtime type is exactly ThresholdType uses the cached ID;
                // any subclass falls through to the nonvirtual call.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setIsmnConversionForEan13Enable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setIsmnConversionForEan13Enable", "(Z)V"), __args);
            }

            /// <summary>
            /// The cb field stays null until the first request and afterwards returns the same
            /// delegate.
            /// </summary>
            static Delegate GetSetIsmnConversionForEan13Enable_ZHandler()
            {
                if (cb_setIsmnConversionForEan13Enable_Z == null)
                    cb_setIsmnConversionForEan13Enable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetIsmnConversionForEan13Enable_Z);
                return cb_setIsmnConversionForEan13Enable_Z;
            }

            /// <summary>
            /// The method is static because a JNI native receives its receiver as native__this and
            /// not as a managed this.
            /// </summary>
            static void n_SetIsmnConversionForEan13Enable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetIsmnConversionForEan13Enable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setIssnConversionForEan13Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setIssnConversionForEan13Enable", "(Z)V", "GetSetIssnConversionForEan13Enable_ZHandler")]
            public virtual unsafe void SetIssnConversionForEan13Enable(bool p0)
            {
                // The Java name "setIssnConversionForEan13Enable" appears in the Register
                // attribute, in this lookup and in the nonvirtual lookup; all three must match the
                // Java method exactly, letter case included.
                if (id_setIssnConversionForEan13Enable_Z == IntPtr.Zero)
                    id_setIssnConversionForEan13Enable_Z = JNIEnv.GetMethodID(class_ref, "setIssnConversionForEan13Enable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // On the nonvirtual path the JNI call runs ThresholdClass's own
                // setIssnConversionForEan13Enable and ignores any Java override in the object's
                // class.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setIssnConversionForEan13Enable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setIssnConversionForEan13Enable", "(Z)V"), __args);
            }

            /// <summary>
            /// The connector name must equal the third argument of the Register attribute on
            /// SetIssnConversionForEan13Enable, or the runtime cannot find it.
            /// </summary>
            static Delegate GetSetIssnConversionForEan13Enable_ZHandler()
            {
                if (cb_setIssnConversionForEan13Enable_Z == null)
                    cb_setIssnConversionForEan13Enable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetIssnConversionForEan13Enable_Z);
                return cb_setIssnConversionForEan13Enable_Z;
            }

            static void n_SetIssnConversionForEan13Enable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // Looks up the managed peer without taking ownership, then forwards p0 unchanged.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetIssnConversionForEan13Enable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCACheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setUPCACheckDigitEnable", "(Z)V", "GetSetUPCACheckDigitEnable_ZHandler")]
            public virtual unsafe void SetUPCACheckDigitEnable(bool p0)
            {
                // In "setUPCACheckDigitEnable" the letters UPCA are upper case, and JNI matching
                // is case-sensitive, so the string has to keep that spelling.
                if (id_setUPCACheckDigitEnable_Z == IntPtr.Zero)
                    id_setUPCACheckDigitEnable_Z = JNIEnv.GetMethodID(class_ref, "setUPCACheckDigitEnable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // A managed subclass calling base.SetUPCACheckDigitEnable reaches the Java body
                // directly through this check; without it the base call would loop back into the
                // subclass.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setUPCACheckDigitEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUPCACheckDigitEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Lazy creation of the Java-to-managed delegate for setUPCACheckDigitEnable, stored so
            /// repeated registration reuses it.
            /// </summary>
            static Delegate GetSetUPCACheckDigitEnable_ZHandler()
            {
                if (cb_setUPCACheckDigitEnable_Z == null)
                    cb_setUPCACheckDigitEnable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetUPCACheckDigitEnable_Z);
                return cb_setUPCACheckDigitEnable_Z;
            }

            static void n_SetUPCACheckDigitEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // The Java receiver becomes an EanUpc wrapper, and the flag is passed on to the
                // virtual managed setter.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetUPCACheckDigitEnable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCAEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setUPCAEnable", "(Z)V", "GetSetUPCAEnable_ZHandler")]
            public virtual unsafe void SetUPCAEnable(bool p0)
            {
                // The cached ID for setUPCAEnable is filled on the first managed call and then
                // reused by every EanUpc instance.
                if (id_setUPCAEnable_Z == IntPtr.Zero)
                    id_setUPCAEnable_Z = JNIEnv.GetMethodID(class_ref, "setUPCAEnable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // Example: new EanUpc wrapper, SetUPCAEnable(true) is called, the types match, and
                // CallVoidMethod sends true to Java's setUPCAEnable.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setUPCAEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUPCAEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Supplies the native implementation that a generated Java subclass uses for
            /// setUPCAEnable.
            /// </summary>
            static Delegate GetSetUPCAEnable_ZHandler()
            {
                if (cb_setUPCAEnable_Z == null)
                    cb_setUPCAEnable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetUPCAEnable_Z);
                return cb_setUPCAEnable_Z;
            }

            static void n_SetUPCAEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // Nothing here checks for null; the callback relies on GetObject to produce the
                // peer for native__this.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetUPCAEnable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCANumberSystemTransmissionEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setUPCANumberSystemTransmissionEnable", "(Z)V", "GetSetUPCANumberSystemTransmissionEnable_ZHandler")]
            public virtual unsafe void SetUPCANumberSystemTransmissionEnable(bool p0)
            {
                // This is the same resolve-once pattern for setUPCANumberSystemTransmissionEnable
                // with signature "(Z)V"; a different signature string would resolve to no method.
                if (id_setUPCANumberSystemTransmissionEnable_Z == IntPtr.Zero)
                    id_setUPCANumberSystemTransmissionEnable_Z = JNIEnv.GetMethodID(class_ref, "setUPCANumberSystemTransmissionEnable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // The dispatch rule keeps Java-side overrides for binding types and prevents
                // recursion for managed subclasses.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setUPCANumberSystemTransmissionEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUPCANumberSystemTransmissionEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Returns the cached delegate, creating it on first use, for Java calls to
            /// setUPCANumberSystemTransmissionEnable.
            /// </summary>
            static Delegate GetSetUPCANumberSystemTransmissionEnable_ZHandler()
            {
                if (cb_setUPCANumberSystemTransmissionEnable_Z == null)
                    cb_setUPCANumberSystemTransmissionEnable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetUPCANumberSystemTransmissionEnable_Z);
                return cb_setUPCANumberSystemTransmissionEnable_Z;
            }

            static void n_SetUPCANumberSystemTransmissionEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // Forwards a Java call into the managed virtual method so managed overrides
                // observe it.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetUPCANumberSystemTransmissionEnable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCAXmitAsEan13Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setUPCAXmitAsEan13Enable", "(Z)V", "GetSetUPCAXmitAsEan13Enable_ZHandler")]
            public virtual unsafe void SetUPCAXmitAsEan13Enable(bool p0)
            {
                // The cached method ID for setUPCAXmitAsEan13Enable comes from the class, not from
                // the instance, so it is valid for every receiver.
                if (id_setUPCAXmitAsEan13Enable_Z == IntPtr.Zero)
                    id_setUPCAXmitAsEan13Enable_Z = JNIEnv.GetMethodID(class_ref, "setUPCAXmitAsEan13Enable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // A subclass instance takes the nonvirtual branch, where the ID is fetched fresh
                // from ThresholdClass.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setUPCAXmitAsEan13Enable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUPCAXmitAsEan13Enable", "(Z)V"), __args);
            }

            /// <summary>
            /// This is the connector for setUPCAXmitAsEan13Enable; the static cache keeps a single
            /// delegate alive.
            /// </summary>
            static Delegate GetSetUPCAXmitAsEan13Enable_ZHandler()
            {
                if (cb_setUPCAXmitAsEan13Enable_Z == null)
                    cb_setUPCAXmitAsEan13Enable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetUPCAXmitAsEan13Enable_Z);
                return cb_setUPCAXmitAsEan13Enable_Z;
            }

            static void n_SetUPCAXmitAsEan13Enable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // The receiver reference is only borrowed for this call, hence DoNotTransfer.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetUPCAXmitAsEan13Enable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCE1Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setUPCE1Enable", "(Z)V", "GetSetUPCE1Enable_ZHandler")]
            public virtual unsafe void SetUPCE1Enable(bool p0)
            {
                // This is the lazy lookup for setUPCE1Enable; "E1" must match the Java method name
                // exactly.
                if (id_setUPCE1Enable_Z == IntPtr.Zero)
                    id_setUPCE1Enable_Z = JNIEnv.GetMethodID(class_ref, "setUPCE1Enable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // As with the other setters, an exact binding type calls virtually and a subclass
                // calls the Java base body nonvirtually.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setUPCE1Enable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUPCE1Enable", "(Z)V"), __args);
            }

            /// <summary>
            /// Java-to-managed delegate for setUPCE1Enable, built once and reused.
            /// </summary>
            static Delegate GetSetUPCE1Enable_ZHandler()
            {
                if (cb_setUPCE1Enable_Z == null)
                    cb_setUPCE1Enable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetUPCE1Enable_Z);
                return cb_setUPCE1Enable_Z;
            }

            static void n_SetUPCE1Enable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // Resolves the peer and calls the virtual SetUPCE1Enable.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetUPCE1Enable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCECheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setUPCECheckDigitEnable", "(Z)V", "GetSetUPCECheckDigitEnable_ZHandler")]
            public virtual unsafe void SetUPCECheckDigitEnable(bool p0)
            {
                // The ID for setUPCECheckDigitEnable is cached here and used only when the runtime
                // type matches ThresholdType.
                if (id_setUPCECheckDigitEnable_Z == IntPtr.Zero)
                    id_setUPCECheckDigitEnable_Z = JNIEnv.GetMethodID(class_ref, "setUPCECheckDigitEnable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // Example: a subclass override that calls base.SetUPCECheckDigitEnable(false) goes
                // through the else branch and reaches the Java implementation once.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setUPCECheckDigitEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUPCECheckDigitEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Connector for setUPCECheckDigitEnable, giving back the same cached delegate on every
            /// request after the first.
            /// </summary>
            static Delegate GetSetUPCECheckDigitEnable_ZHandler()
            {
                if (cb_setUPCECheckDigitEnable_Z == null)
                    cb_setUPCECheckDigitEnable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetUPCECheckDigitEnable_Z);
                return cb_setUPCECheckDigitEnable_Z;
            }

            static void n_SetUPCECheckDigitEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // Borrowed receiver reference, then a virtual call so any managed override handles
                // the flag.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetUPCECheckDigitEnable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCEEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setUPCEEnable", "(Z)V", "GetSetUPCEEnable_ZHandler")]
            public virtual unsafe void SetUPCEEnable(bool p0)
            {
                // Lazy, per-type cache of the setUPCEEnable method ID.
                if (id_setUPCEEnable_Z == IntPtr.Zero)
                    id_setUPCEEnable_Z = JNIEnv.GetMethodID(class_ref, "setUPCEEnable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // The runtime type is compared with ThresholdType to decide between virtual
                // dispatch and a direct call to the Java base body.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setUPCEEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUPCEEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Builds the delegate for the setUPCEEnable native on first request.
            /// </summary>
            static Delegate GetSetUPCEEnable_ZHandler()
            {
                if (cb_setUPCEEnable_Z == null)
                    cb_setUPCEEnable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetUPCEEnable_Z);
                return cb_setUPCEEnable_Z;
            }

            static void n_SetUPCEEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // Wraps the Java receiver without ownership and forwards p0 to SetUPCEEnable.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetUPCEEnable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCENumberSystemTransmissionEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setUPCENumberSystemTransmissionEnable", "(Z)V", "GetSetUPCENumberSystemTransmissionEnable_ZHandler")]
            public virtual unsafe void SetUPCENumberSystemTransmissionEnable(bool p0)
            {
                // Resolve-once lookup of setUPCENumberSystemTransmissionEnable on class_ref.
                if (id_setUPCENumberSystemTransmissionEnable_Z == IntPtr.Zero)
                    id_setUPCENumberSystemTransmissionEnable_Z = JNIEnv.GetMethodID(class_ref, "setUPCENumberSystemTransmissionEnable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // The nonvirtual call keeps a managed subclass's base call from cycling through
                // the Java dispatch back into its own override.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setUPCENumberSystemTransmissionEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUPCENumberSystemTransmissionEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Cached delegate for the setUPCENumberSystemTransmissionEnable native, created the
            /// first time it is requested.
            /// </summary>
            static Delegate GetSetUPCENumberSystemTransmissionEnable_ZHandler()
            {
                if (cb_setUPCENumberSystemTransmissionEnable_Z == null)
                    cb_setUPCENumberSystemTransmissionEnable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetUPCENumberSystemTransmissionEnable_Z);
                return cb_setUPCENumberSystemTransmissionEnable_Z;
            }

            static void n_SetUPCENumberSystemTransmissionEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // Finds the managed peer and runs the virtual setter.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetUPCENumberSystemTransmissionEnable(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCEXmitAsUPCAEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setUPCEXmitAsUPCAEnable", "(Z)V", "GetSetUPCEXmitAsUPCAEnable_ZHandler")]
            public virtual unsafe void SetUPCEXmitAsUPCAEnable(bool p0)
            {
                // Lazy lookup of setUPCEXmitAsUPCAEnable, the last setter in this group, which
                // follows the same caching rule.
                if (id_setUPCEXmitAsUPCAEnable_Z == IntPtr.Zero)
                    id_setUPCEXmitAsUPCAEnable_Z = JNIEnv.GetMethodID(class_ref, "setUPCEXmitAsUPCAEnable", "(Z)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // Exact binding types use the cached ID with virtual dispatch, while subclasses
                // use a freshly resolved ID with a nonvirtual call.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((Java.Lang.Object) this).Handle, id_setUPCEXmitAsUPCAEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUPCEXmitAsUPCAEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Connector for setUPCEXmitAsUPCAEnable, returning one stored delegate.
            /// </summary>
            static Delegate GetSetUPCEXmitAsUPCAEnable_ZHandler()
            {
                if (cb_setUPCEXmitAsUPCAEnable_Z == null)
                    cb_setUPCEXmitAsUPCAEnable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetUPCEXmitAsUPCAEnable_Z);
                return cb_setUPCEXmitAsUPCAEnable_Z;
            }

            static void n_SetUPCEXmitAsUPCAEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                // Borrows the receiver reference and forwards the flag to the virtual
                // SetUPCEXmitAsUPCAEnable.
                EanUpc __this = Java.Lang.Object.GetObject<EanUpc>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetUPCEXmitAsUPCAEnable(p0);
            }

            /// <summary>
            /// Binds the nested Java class Symbology$EanUpc$AddOnDigits. DoNotGenerateAcw stops the
            /// build from emitting a Java callable wrapper for it, since the Java class already
            /// exists.
            /// </summary>
            [global::Android.Runtime.Register("com/intermec/aidc/Symbology$EanUpc$AddOnDigits", DoNotGenerateAcw = true)]
            public class AddOnDigits : Java.Lang.Object
            {
                /// <summary>
                /// Register ties each constant to the Java static field of that name. As C#
                /// constants, the values 1 and 0 are compiled into callers, so comparing against
                /// them needs no JNI call.
                /// </summary>
                [Register("CONTROLLED_BY_ADD_ON_DIGITS")]
                public const int ControlledByAddOnDigits = 1;

                [Register("TRANSMIT_IF_FOUND")]
                public const int TransmitIfFound = 0;

                /// <summary>
                /// Holds the JNI class reference that FindClass fills through ref on first use; new
                /// hides the same-named base member so this type resolves its own Java class.
                /// </summary>
                internal new static global::System.IntPtr java_class_handle;
                internal new static IntPtr class_ref
                {
                    // Every read goes through FindClass, which reuses java_class_handle once it is
                    // set.
                    get { return JNIEnv.FindClass("com/intermec/aidc/Symbology$EanUpc$AddOnDigits", ref java_class_handle); }
                }

                /// <summary>
                /// Both Threshold overrides point at AddOnDigits itself, so a managed subclass of
                /// it compares as different from the binding type.
                /// </summary>
                protected override IntPtr ThresholdClass
                {
                    get { return class_ref; }
                }

                protected override global::System.Type ThresholdType
                {
                    get { return typeof (AddOnDigits); }
                }

                /// <summary>
                /// The runtime uses this constructor to wrap an existing Java object, and transfer
                /// says whether the wrapper takes over javaReference.
                /// </summary>
                protected AddOnDigits(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Holds the constructor ID, resolved on the first construction of an exact
                /// AddOnDigits.
                /// </summary>
                static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_EanUpc_;
                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc.AddOnDigits']/constructor[@name='Symbology.EanUpc.AddOnDigits' and count(parameter)=1 and parameter[1][@type='Symbology.EanUpc']]"
                [Register(".ctor", "(Lcom/intermec/aidc/Symbology$EanUpc;)V", "")]
                public unsafe AddOnDigits(Com.Intermec.Aidc.Symbology.EanUpc __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // A non-zero Handle means a Java peer already exists, for example when Java
                    // created the object and its managed side is being activated, so no second
                    // Java instance is made.
                    if (Handle != IntPtr.Zero)
                        return;

                    // The outer EanUpc is the sole JNI argument, because a Java inner-class
                    // constructor takes its enclosing instance as an implicit first parameter;
                    // that is why the signature is "(Lcom/intermec/aidc/Symbology$EanUpc;)V".
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (__self);
                    // A managed subclass must instantiate its own generated Java class rather than
                    // AddOnDigits, so this branch creates the object by runtime type, with the
                    // signature string built from the JNI name of that type's declaring type.
                    if (GetType () != typeof (AddOnDigits)) {
                        SetHandle (
                                global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) (((object) this).GetType ())).DeclaringType) + ";)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        // Creation has two phases: StartCreateInstance allocates the Java object
                        // and SetHandle binds it to this wrapper before FinishCreateInstance runs
                        // the Java constructor, so callbacks made during construction find the
                        // managed peer. TransferLocalRef hands the returned local reference to the
                        // wrapper.
                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) (((object) this).GetType ())).DeclaringType) + ";)V", __args);
                        return;
                    }

                    // For an exact AddOnDigits the constructor ID is looked up once on class_ref
                    // under the JNI name "<init>".
                    if (id_ctor_Lcom_intermec_aidc_Symbology_EanUpc_ == IntPtr.Zero)
                        id_ctor_Lcom_intermec_aidc_Symbology_EanUpc_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$EanUpc;)V");
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_EanUpc_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor on the already-bound object, completing the same
                    // two-phase sequence as the subclass branch.
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_EanUpc_, __args);
                }

            }

        }

    }
}
