/*
 * Bridges a set of settings held by a Java object into managed code, and lets Java call back into
 * managed overrides of those same settings. Each outgoing member looks up its Java method ID once
 * into a static field, then calls through JNI on this object's Handle. It makes a virtual call
 * when the runtime type equals ThresholdType and a nonvirtual call on ThresholdClass otherwise.
 * Incoming calls go from Java to a cached delegate returned by a Get...Handler method (named in
 * the Register attribute), then to an n_ method that finds the managed peer and forwards to the
 * same public member. Strings cross as JNI local references that are released after conversion,
 * while booleans and ints pass by value in a one-slot JValue buffer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Intermec.Aidc {
    public partial class Symbology {
        public partial class EanUpc : global::Java.Lang.Object {

            /// <summary>
            /// Read-only bridge to a Java boolean. "()Z" is the JNI descriptor for a no-argument
            /// method returning boolean, which is why CallBooleanMethod is the matching call.
            /// </summary>
            public virtual bool IsUPCEXmitAsUPCAEnabled {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='isUPCEXmitAsUPCAEnabled' and count(parameter)=0]"
                [Register ("isUPCEXmitAsUPCAEnabled", "()Z", "GetIsUPCEXmitAsUPCAEnabledHandler")]
                get {
                    // The ID is resolved against class_ref only on first use and kept in a static
                    // field shared by every instance, so later calls skip the lookup. Two threads
                    // arriving together may both look it up, and each stores the ID for the same
                    // class, name and descriptor.
                    if (id_isUPCEXmitAsUPCAEnabled == IntPtr.Zero)
                        id_isUPCEXmitAsUPCAEnabled = JNIEnv.GetMethodID (class_ref, "isUPCEXmitAsUPCAEnabled", "()Z");
                    // An exact type match means no managed subclass is involved, so a plain
                    // virtual Java call is used. For a managed subclass, the nonvirtual call pins
                    // dispatch to ThresholdClass's own implementation. A virtual call would route
                    // back through Java into the managed override, which may call this base member
                    // again and loop. That branch looks the ID up on every call rather than
                    // caching it.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isUPCEXmitAsUPCAEnabled);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUPCEXmitAsUPCAEnabled", "()Z"));
                }
            }

            /// <summary>
            /// Builds the delegate Java invokes when its getUPCACodeMark must reach a managed
            /// override; the getter's Register attribute names this method. The three IntPtr slots
            /// of the Func are the JNI environment, the Java this reference and the returned string
            /// reference.
            /// </summary>
            static Delegate GetGetUPCACodeMarkHandler ()
            {
                // Creating the delegate once and holding it in a static field keeps it reachable
                // while native code may still call it.
                if (cb_getUPCACodeMark == null)
                    cb_getUPCACodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUPCACodeMark);
                return cb_getUPCACodeMark;
            }

            /// <summary>
            /// Entry point from Java: runs the managed getter, including any override, and hands
            /// the result back as a Java string.
            /// </summary>
            static IntPtr n_GetUPCACodeMark (IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer because the reference belongs to the Java caller; finding the peer
                // must neither take ownership of it nor delete it.
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString makes a local reference that becomes Java's return value, so it is not
                // deleted here.
                return JNIEnv.NewString (__this.UPCACodeMark);
            }

            /// <summary>
            /// Same caching pattern, for the setter. The Action takes env, this and the incoming
            /// string reference and returns nothing, matching "(Ljava/lang/String;)V".
            /// </summary>
            static Delegate GetSetUPCACodeMark_Ljava_lang_String_Handler ()
            {
                if (cb_setUPCACodeMark_Ljava_lang_String_ == null)
                    cb_setUPCACodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUPCACodeMark_Ljava_lang_String_);
                return cb_setUPCACodeMark_Ljava_lang_String_;
            }

            /// <summary>
            /// Entry point from Java for the setter; it routes the value through the managed
            /// property so an override sees it.
            /// </summary>
            static void n_SetUPCACodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The caller still owns native_p0, so GetString copies the text without releasing
                // the reference.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UPCACodeMark = p0;
            }

            /// <summary>
            /// String property backed by a Java getter and setter. Each accessor carries its own
            /// Register attribute, so Java can reach a managed override of either one on its own.
            /// </summary>
            public virtual unsafe string UPCACodeMark {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='getUPCACodeMark' and count(parameter)=0]"
                [Register ("getUPCACodeMark", "()Ljava/lang/String;", "GetGetUPCACodeMarkHandler")]
                get {
                    // The getter and setter keep separate cached IDs because their names and
                    // descriptors differ. Each descriptor appears three times (Register, cached
                    // lookup, nonvirtual lookup), and all three must match or the lookup fails at
                    // run time.
                    if (id_getUPCACodeMark == IntPtr.Zero)
                        id_getUPCACodeMark = JNIEnv.GetMethodID (class_ref, "getUPCACodeMark", "()Ljava/lang/String;");
                    // Either branch yields a fresh local reference. TransferLocalRef lets
                    // GetString convert it and then delete it, so repeated reads leave no
                    // references behind.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUPCACodeMark), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUPCACodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCACodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                [Register ("setUPCACodeMark", "(Ljava/lang/String;)V", "GetSetUPCACodeMark_Ljava_lang_String_Handler")]
                set {
                    // Lazy lookup as in the getter, stored in the setter's own static field.
                    if (id_setUPCACodeMark_Ljava_lang_String_ == IntPtr.Zero)
                        id_setUPCACodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUPCACodeMark", "(Ljava/lang/String;)V");
                    // The managed value is turned into a Java string local reference before the
                    // call; the finally block below is what releases it.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        // stackalloc keeps the single argument slot on this frame. That is enough
                        // because the JNI call reads it before returning, and it avoids heap
                        // allocation or pinning.
                        JValue* __args = stackalloc JValue [1];
                        __args [0] = new JValue (native_value);
                        // Same virtual/nonvirtual choice as the getter, so a managed override that
                        // calls the base setter reaches the Java implementation instead of itself.
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod  (Handle, id_setUPCACodeMark_Ljava_lang_String_, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUPCACodeMark", "(Ljava/lang/String;)V"), __args);
                    } finally {
                        // Runs even when the Java call throws, so a failed set does not leak the
                        // local reference. Local references are limited per native frame and would
                        // pile up over repeated sets inside one long native callback.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Handler for Java calls to getUPCAUserDefinedSymId, created once and cached like the
            /// code-mark handlers.
            /// </summary>
            static Delegate GetGetUPCAUserDefinedSymIdHandler ()
            {
                if (cb_getUPCAUserDefinedSymId == null)
                    cb_getUPCAUserDefinedSymId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUPCAUserDefinedSymId);
                return cb_getUPCAUserDefinedSymId;
            }

            /// <summary>
            /// Called from Java; returns whatever the managed property yields, override included.
            /// </summary>
            static IntPtr n_GetUPCAUserDefinedSymId (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The new local reference is handed to Java as the return value, so it is not
                // released here.
                return JNIEnv.NewString (__this.UPCAUserDefinedSymId);
            }

            static Delegate GetSetUPCAUserDefinedSymId_Ljava_lang_String_Handler ()
            {
                // Cached the same way: created on the first request and reused afterwards.
                if (cb_setUPCAUserDefinedSymId_Ljava_lang_String_ == null)
                    cb_setUPCAUserDefinedSymId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUPCAUserDefinedSymId_Ljava_lang_String_);
                return cb_setUPCAUserDefinedSymId_Ljava_lang_String_;
            }

            static void n_SetUPCAUserDefinedSymId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the argument text; ownership of native_p0 stays with the Java caller.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UPCAUserDefinedSymId = p0;
            }

            /// <summary>
            /// Same string get/set bridge as UPCACodeMark, with its own cached IDs and its own pair
            /// of handlers.
            /// </summary>
            public virtual unsafe string UPCAUserDefinedSymId {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='getUPCAUserDefinedSymId' and count(parameter)=0]"
                [Register ("getUPCAUserDefinedSymId", "()Ljava/lang/String;", "GetGetUPCAUserDefinedSymIdHandler")]
                get {
                    if (id_getUPCAUserDefinedSymId == IntPtr.Zero)
                        id_getUPCAUserDefinedSymId = JNIEnv.GetMethodID (class_ref, "getUPCAUserDefinedSymId", "()Ljava/lang/String;");
                    // Exact type match takes the cached virtual path; subclasses take the
                    // nonvirtual path to avoid looping through an override.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUPCAUserDefinedSymId), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUPCAUserDefinedSymId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCAUserDefinedSymId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                [Register ("setUPCAUserDefinedSymId", "(Ljava/lang/String;)V", "GetSetUPCAUserDefinedSymId_Ljava_lang_String_Handler")]
                set {
                    if (id_setUPCAUserDefinedSymId_Ljava_lang_String_ == IntPtr.Zero)
                        id_setUPCAUserDefinedSymId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUPCAUserDefinedSymId", "(Ljava/lang/String;)V");
                    // Local reference created here is released in the finally block whether or not
                    // the call succeeds.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        // One JValue slot for the single string argument, valid only for this
                        // call.
                        JValue* __args = stackalloc JValue [1];
                        __args [0] = new JValue (native_value);
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod  (Handle, id_setUPCAUserDefinedSymId_Ljava_lang_String_, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUPCAUserDefinedSymId", "(Ljava/lang/String;)V"), __args);
                    } finally {
                        // Releasing here keeps the setter from leaking one local reference per
                        // call.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// The UPCE handlers mirror the UPCA ones; only the Java method names and the cached
            /// fields differ.
            /// </summary>
            static Delegate GetGetUPCECodeMarkHandler ()
            {
                if (cb_getUPCECodeMark == null)
                    cb_getUPCECodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUPCECodeMark);
                return cb_getUPCECodeMark;
            }

            /// <summary>
            /// Java-to-managed getter path; the result becomes a new local reference owned by the
            /// Java caller.
            /// </summary>
            static IntPtr n_GetUPCECodeMark (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.UPCECodeMark);
            }

            static Delegate GetSetUPCECodeMark_Ljava_lang_String_Handler ()
            {
                // Created on the first request, then reused for every later one.
                if (cb_setUPCECodeMark_Ljava_lang_String_ == null)
                    cb_setUPCECodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUPCECodeMark_Ljava_lang_String_);
                return cb_setUPCECodeMark_Ljava_lang_String_;
            }

            static void n_SetUPCECodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Peer lookup borrows the caller's reference (DoNotTransfer) and does not release
                // it.
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UPCECodeMark = p0;
            }

            /// <summary>
            /// String property for the UPCE code mark, bridged exactly as UPCACodeMark is.
            /// </summary>
            public virtual unsafe string UPCECodeMark {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='getUPCECodeMark' and count(parameter)=0]"
                [Register ("getUPCECodeMark", "()Ljava/lang/String;", "GetGetUPCECodeMarkHandler")]
                get {
                    if (id_getUPCECodeMark == IntPtr.Zero)
                        id_getUPCECodeMark = JNIEnv.GetMethodID (class_ref, "getUPCECodeMark", "()Ljava/lang/String;");
                    // TransferLocalRef makes GetString delete the returned reference after copying
                    // the text.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUPCECodeMark), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUPCECodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCECodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                [Register ("setUPCECodeMark", "(Ljava/lang/String;)V", "GetSetUPCECodeMark_Ljava_lang_String_Handler")]
                set {
                    if (id_setUPCECodeMark_Ljava_lang_String_ == IntPtr.Zero)
                        id_setUPCECodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUPCECodeMark", "(Ljava/lang/String;)V");
                    // The string is marshalled to a local reference before the try, so the finally
                    // only runs once it exists.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JValue* __args = stackalloc JValue [1];
                        __args [0] = new JValue (native_value);
                        // Virtual call for the bound type itself, nonvirtual for managed
                        // subclasses, as in the other setters.
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod  (Handle, id_setUPCECodeMark_Ljava_lang_String_, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUPCECodeMark", "(Ljava/lang/String;)V"), __args);
                    } finally {
                        // Deletes the argument's local reference even if the Java setter threw.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Handler for Java calls to getUPCEUserDefinedSymId, cached in its own static field.
            /// </summary>
            static Delegate GetGetUPCEUserDefinedSymIdHandler ()
            {
                if (cb_getUPCEUserDefinedSymId == null)
                    cb_getUPCEUserDefinedSymId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUPCEUserDefinedSymId);
                return cb_getUPCEUserDefinedSymId;
            }

            static IntPtr n_GetUPCEUserDefinedSymId (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Returns the managed value to Java as a new local reference, which the caller
                // then owns.
                return JNIEnv.NewString (__this.UPCEUserDefinedSymId);
            }

            static Delegate GetSetUPCEUserDefinedSymId_Ljava_lang_String_Handler ()
            {
                if (cb_setUPCEUserDefinedSymId_Ljava_lang_String_ == null)
                    cb_setUPCEUserDefinedSymId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUPCEUserDefinedSymId_Ljava_lang_String_);
                return cb_setUPCEUserDefinedSymId_Ljava_lang_String_;
            }

            static void n_SetUPCEUserDefinedSymId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // DoNotTransfer again: neither the this reference nor the argument is owned by
                // this method.
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UPCEUserDefinedSymId = p0;
            }

            /// <summary>
            /// Last of the four string properties; same ownership rules: the getter consumes the
            /// returned reference, and the setter creates and then deletes its argument reference.
            /// </summary>
            public virtual unsafe string UPCEUserDefinedSymId {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='getUPCEUserDefinedSymId' and count(parameter)=0]"
                [Register ("getUPCEUserDefinedSymId", "()Ljava/lang/String;", "GetGetUPCEUserDefinedSymIdHandler")]
                get {
                    if (id_getUPCEUserDefinedSymId == IntPtr.Zero)
                        id_getUPCEUserDefinedSymId = JNIEnv.GetMethodID (class_ref, "getUPCEUserDefinedSymId", "()Ljava/lang/String;");
                    // As elsewhere, the nonvirtual branch repeats GetMethodID on each call rather
                    // than using the cached ID.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUPCEUserDefinedSymId), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUPCEUserDefinedSymId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setUPCEUserDefinedSymId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                [Register ("setUPCEUserDefinedSymId", "(Ljava/lang/String;)V", "GetSetUPCEUserDefinedSymId_Ljava_lang_String_Handler")]
                set {
                    if (id_setUPCEUserDefinedSymId_Ljava_lang_String_ == IntPtr.Zero)
                        id_setUPCEUserDefinedSymId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUPCEUserDefinedSymId", "(Ljava/lang/String;)V");
                    // Converted before the call; released in the finally below.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JValue* __args = stackalloc JValue [1];
                        __args [0] = new JValue (native_value);
                        // Branch choice keeps a managed override's base call from dispatching back
                        // into itself.
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod  (Handle, id_setUPCEUserDefinedSymId_Ljava_lang_String_, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUPCEUserDefinedSymId", "(Ljava/lang/String;)V"), __args);
                    } finally {
                        // Guarantees release on both normal return and exception.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Func&lt;IntPtr, IntPtr, Int32&gt; matches "()I": env and this go in, and a 32-bit
            /// int comes out by value with no reference to release.
            /// </summary>
            static Delegate GetGetAddOnDigitsHandler ()
            {
                if (cb_getAddOnDigits == null)
                    cb_getAddOnDigits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetAddOnDigits);
                return cb_getAddOnDigits;
            }

            /// <summary>
            /// Calls the virtual method, so a managed override supplies the value Java sees.
            /// </summary>
            static Int32 n_GetAddOnDigits (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.GetAddOnDigits ();
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='getAddOnDigits' and count(parameter)=0]"
            [Register ("getAddOnDigits", "()I", "GetGetAddOnDigitsHandler")]
            public virtual int GetAddOnDigits ()
            {
                // Exposed as a method rather than a property, unlike the string members, and
                // paired with SetAddOnDigits below. No range check is made on this side; the value
                // is whatever the Java getter returns.
                if (id_getAddOnDigits == IntPtr.Zero)
                    id_getAddOnDigits = JNIEnv.GetMethodID (class_ref, "getAddOnDigits", "()I");
                // CallIntMethod or CallNonvirtualIntMethod returns the Java int directly, so
                // nothing needs cleanup.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getAddOnDigits);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddOnDigits", "()I"));
            }

            /// <summary>
            /// Handler for Java calls to setAddOn2DigitsEnable. The bool in the Action corresponds
            /// to the JNI boolean in "(Z)V".
            /// </summary>
            static Delegate GetSetAddOn2DigitsEnable_ZHandler ()
            {
                if (cb_setAddOn2DigitsEnable_Z == null)
                    cb_setAddOn2DigitsEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAddOn2DigitsEnable_Z);
                return cb_setAddOn2DigitsEnable_Z;
            }

            /// <summary>
            /// Forwards the flag to the managed virtual method so an override runs.
            /// </summary>
            static void n_SetAddOn2DigitsEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetAddOn2DigitsEnable (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setAddOn2DigitsEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setAddOn2DigitsEnable", "(Z)V", "GetSetAddOn2DigitsEnable_ZHandler")]
            public virtual unsafe void SetAddOn2DigitsEnable (bool p0)
            {
                // Cached per method, independent of the 5-digit and digit-count setters.
                if (id_setAddOn2DigitsEnable_Z == IntPtr.Zero)
                    id_setAddOn2DigitsEnable_Z = JNIEnv.GetMethodID (class_ref, "setAddOn2DigitsEnable", "(Z)V");
                // A boolean argument needs no local reference, so unlike the string setters there
                // is no try/finally: nothing has to be released if the call fails.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Same dispatch rule as every other member: virtual for the exact bound type,
                // nonvirtual on ThresholdClass otherwise.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setAddOn2DigitsEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAddOn2DigitsEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Handler for Java calls to setAddOn5DigitsEnable, cached in its own static field.
            /// </summary>
            static Delegate GetSetAddOn5DigitsEnable_ZHandler ()
            {
                if (cb_setAddOn5DigitsEnable_Z == null)
                    cb_setAddOn5DigitsEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAddOn5DigitsEnable_Z);
                return cb_setAddOn5DigitsEnable_Z;
            }

            static void n_SetAddOn5DigitsEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Passes the flag straight through to the managed virtual method.
                __this.SetAddOn5DigitsEnable (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setAddOn5DigitsEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setAddOn5DigitsEnable", "(Z)V", "GetSetAddOn5DigitsEnable_ZHandler")]
            public virtual unsafe void SetAddOn5DigitsEnable (bool p0)
            {
                // Lazy lookup of the "(Z)V" method, done on the first call only.
                if (id_setAddOn5DigitsEnable_Z == IntPtr.Zero)
                    id_setAddOn5DigitsEnable_Z = JNIEnv.GetMethodID (class_ref, "setAddOn5DigitsEnable", "(Z)V");
                // The flag is copied into the single stack slot by value.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setAddOn5DigitsEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAddOn5DigitsEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Handler for setAddOnDigits, whose Action carries the int argument of "(I)V".
            /// </summary>
            static Delegate GetSetAddOnDigits_IHandler ()
            {
                if (cb_setAddOnDigits_I == null)
                    cb_setAddOnDigits_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_SetAddOnDigits_I);
                return cb_setAddOnDigits_I;
            }

            static void n_SetAddOnDigits_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Hands the raw int to the managed method unchanged; no validation happens on this
                // path.
                __this.SetAddOnDigits (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setAddOnDigits' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setAddOnDigits", "(I)V", "GetSetAddOnDigits_IHandler")]
            public virtual unsafe void SetAddOnDigits (int p0)
            {
                // Separate cached ID from getAddOnDigits, since the name and descriptor differ.
                if (id_setAddOnDigits_I == IntPtr.Zero)
                    id_setAddOnDigits_I = JNIEnv.GetMethodID (class_ref, "setAddOnDigits", "(I)V");
                // The int goes into the argument slot as is; which values are accepted is left to
                // the Java method.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Nonvirtual path for subclasses so an override calling the base method reaches
                // Java.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setAddOnDigits_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAddOnDigits", "(I)V"), __args);
            }

            /// <summary>
            /// Handler for setEan13CheckDigitEnable; same boolean handler shape as the add-on
            /// setters.
            /// </summary>
            static Delegate GetSetEan13CheckDigitEnable_ZHandler ()
            {
                if (cb_setEan13CheckDigitEnable_Z == null)
                    cb_setEan13CheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEan13CheckDigitEnable_Z);
                return cb_setEan13CheckDigitEnable_Z;
            }

            static void n_SetEan13CheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Routes Java's call through the managed virtual method.
                __this.SetEan13CheckDigitEnable (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setEan13CheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setEan13CheckDigitEnable", "(Z)V", "GetSetEan13CheckDigitEnable_ZHandler")]
            public virtual unsafe void SetEan13CheckDigitEnable (bool p0)
            {
                // Resolved once, on first use, and reused afterwards.
                if (id_setEan13CheckDigitEnable_Z == IntPtr.Zero)
                    id_setEan13CheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setEan13CheckDigitEnable", "(Z)V");
                // By-value boolean argument; no reference is created, so none is released.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Virtual for the bound type, nonvirtual for managed subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setEan13CheckDigitEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEan13CheckDigitEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Handler for setEan13Enable, cached after its first creation.
            /// </summary>
            static Delegate GetSetEan13Enable_ZHandler ()
            {
                if (cb_setEan13Enable_Z == null)
                    cb_setEan13Enable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEan13Enable_Z);
                return cb_setEan13Enable_Z;
            }

            static void n_SetEan13Enable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Forwards to the managed virtual method so an override sees the flag.
                __this.SetEan13Enable (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setEan13Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setEan13Enable", "(Z)V", "GetSetEan13Enable_ZHandler")]
            public virtual unsafe void SetEan13Enable (bool p0)
            {
                // First call performs the lookup; later calls reuse the static ID.
                if (id_setEan13Enable_Z == IntPtr.Zero)
                    id_setEan13Enable_Z = JNIEnv.GetMethodID (class_ref, "setEan13Enable", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Dispatch choice matches the other setters.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setEan13Enable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEan13Enable", "(Z)V"), __args);
            }

            /// <summary>
            /// Handler for setEan8CheckDigitEnable, built once and kept in a static field.
            /// </summary>
            static Delegate GetSetEan8CheckDigitEnable_ZHandler ()
            {
                if (cb_setEan8CheckDigitEnable_Z == null)
                    cb_setEan8CheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEan8CheckDigitEnable_Z);
                return cb_setEan8CheckDigitEnable_Z;
            }

            static void n_SetEan8CheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Passes the Java boolean to the managed virtual method unchanged.
                __this.SetEan8CheckDigitEnable (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setEan8CheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setEan8CheckDigitEnable", "(Z)V", "GetSetEan8CheckDigitEnable_ZHandler")]
            public virtual unsafe void SetEan8CheckDigitEnable (bool p0)
            {
                // Lazily cached ID, shared by all instances.
                if (id_setEan8CheckDigitEnable_Z == IntPtr.Zero)
                    id_setEan8CheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setEan8CheckDigitEnable", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Exact type uses the cached virtual call; subclasses use a freshly looked-up
                // nonvirtual ID.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setEan8CheckDigitEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEan8CheckDigitEnable", "(Z)V"), __args);
            }

            /// <summary>
            /// Handler for setEan8Enable, the last of the boolean setters, cached like the rest.
            /// </summary>
            static Delegate GetSetEan8Enable_ZHandler ()
            {
                if (cb_setEan8Enable_Z == null)
                    cb_setEan8Enable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEan8Enable_Z);
                return cb_setEan8Enable_Z;
            }

            static void n_SetEan8Enable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Routes the Java call through the managed virtual method, so an override runs.
                __this.SetEan8Enable (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='setEan8Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setEan8Enable", "(Z)V", "GetSetEan8Enable_ZHandler")]
            public virtual unsafe void SetEan8Enable (bool p0)
            {
                // The ID is looked up only when the static field is still zero.
                if (id_setEan8Enable_Z == IntPtr.Zero)
                    id_setEan8Enable_Z = JNIEnv.GetMethodID (class_ref, "setEan8Enable", "(Z)V");
                // Single stack slot for the boolean; it is valid only until this method returns.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Same virtual/nonvirtual split, so base calls from managed overrides reach the
                // Java implementation.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setEan8Enable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEan8Enable", "(Z)V"), __args);
            }

        }
    }
}
