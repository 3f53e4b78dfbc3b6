/*
 * Exposes the Java settings classes Symbology.CodablockF, its nested Fid and Symbology.Code11 to
 * C#, so managed code can read and write reader options through JNI. Each bound property or method
 * looks up its JNI method ID once and keeps it in a static field. It then calls Java virtually
 * when the object is exactly the bound type, or nonvirtually on the bound Java class when the
 * object is a managed subclass. For calls from Java into a managed subclass, each Get...Handler
 * builds a delegate around a static n_ method once and caches it; that method finds the managed
 * peer and forwards to the virtual member. Strings cross as JNI local references: they are created
 * before a call and deleted in a finally block, or converted and released on return.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Intermec.Aidc
{
    public partial class Symbology : global::Java.Lang.Object {

        public partial class CodablockF : global::Java.Lang.Object {

            /// <summary>
            /// Entered from Java when getUserDefinedSymbologyId is called on an object backed by a
            /// managed subclass of CodablockF. It finds the managed peer for native__this and
            /// returns that peer's UserDefinedSymbologyId, which may come from an override, as a
            /// Java string handle.
            /// </summary>
            static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer: the caller still owns the Java reference for the length of this
                // call, so the lookup must neither take ownership of it nor release it. GetObject
                // returns the managed peer that wraps that handle.
                global::Com.Intermec.Aidc.Symbology.CodablockF __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString makes a new JNI local reference from the managed string. It is
                // returned as the method result rather than deleted here, because the Java caller
                // is the one that receives it.
                return JNIEnv.NewString (__this.UserDefinedSymbologyId);
            }

            /// <summary>
            /// Connector named in the setter's Register attribute. It supplies the delegate through
            /// which Java calls of setUserDefinedSymbologyId on a managed subclass reach
            /// n_SetUserDefinedSymbologyId_Ljava_lang_String_.
            /// </summary>
            static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
            {
                // The delegate is built only on the first request and kept in the static field, so
                // every later request gets the same instance. Its Action shape is (JNI
                // environment, Java this, string handle).
                if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
                    cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
                return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
            }

            /// <summary>
            /// Reverse path of the setter: Java passes the new value as a string handle, which is
            /// copied into a managed string and then assigned through the virtual property.
            /// </summary>
            static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Intermec.Aidc.Symbology.CodablockF __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The argument reference belongs to the Java caller, so it is only read here and
                // not deleted.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                // Assigning through the virtual property means a subclass override of the setter
                // runs. If that override calls base, the setter's nonvirtual branch forwards the
                // value to the Java implementation.
                __this.UserDefinedSymbologyId = p0;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CodablockF']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
            public virtual unsafe string UserDefinedSymbologyId {
                // Binds this getter to Java getUserDefinedSymbologyId with signature
                // ()Ljava/lang/String;, meaning no arguments and a String result.
                // GetGetUserDefinedSymbologyIdHandler is named as the connector for calls coming
                // from Java.
                [Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
                get {
                    // IntPtr.Zero means the ID has not been resolved yet, so only the first access
                    // pays for GetMethodID against class_ref. Later accesses on any instance reuse
                    // the static value.
                    if (id_getUserDefinedSymbologyId == IntPtr.Zero)
                        id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
                    // The finally block is empty because no reference needs releasing here.
                    // TransferLocalRef makes GetString free the returned string handle once it has
                    // been converted.
                    try {

                        // When the runtime type is exactly the bound type, an ordinary virtual
                        // Java call is correct. For a managed subclass, the call goes nonvirtually
                        // to the Java implementation in ThresholdClass, because a virtual call
                        // would dispatch back into the subclass override and loop if that override
                        // calls base. This branch looks up its method ID on every call instead of
                        // caching it.
                        if (GetType () == ThresholdType)
                            return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
                        else
                            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                // Binds the setter to Java setUserDefinedSymbologyId, which takes one String and
                // returns void, and names the connector used for Java-to-managed calls.
                [Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
                set {
                    if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
                        id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
                    // The managed value is copied into a new Java string local reference before
                    // the call. The finally block deletes it so local references do not pile up,
                    // and it does so even when the Java call throws.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        // One stack-allocated JValue slot holds the single argument. stackalloc is
                        // the reason the property is declared unsafe.
                        JValue* __args = stackalloc JValue [1];
                        // The slot holds the JNI string handle, not the managed string. That
                        // handle stays valid until DeleteLocalRef runs below.
                        __args [0] = new JValue (native_value);
                        // Same dispatch choice as the getter: a virtual call for the exact bound
                        // type, and a nonvirtual call on ThresholdClass for a managed subclass.
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
                    } finally {
                        // This runs only after the Java call has returned or thrown. Deleting the
                        // reference earlier would hand Java a dead reference.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Connector for Java setEnable(boolean). It builds the delegate around n_SetEnable_Z
            /// on the first request and returns the cached cb_setEnable_Z afterwards.
            /// </summary>
            static Delegate GetSetEnable_ZHandler ()
            {
                if (cb_setEnable_Z == null)
                    cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
                return cb_setEnable_Z;
            }

            /// <summary>
            /// Entered from Java when setEnable is called on an object backed by a managed
            /// subclass. The JNI boolean arrives as a C# bool and is forwarded unchanged.
            /// </summary>
            static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Com.Intermec.Aidc.Symbology.CodablockF __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The call goes to the virtual SetEnable, so an override runs. The base
                // implementation then reaches Java through the nonvirtual path.
                __this.SetEnable (p0);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CodablockF']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
            public virtual unsafe void SetEnable (bool p0)
            {
                // Same lazy ID cache as the properties. The signature (Z)V means one boolean
                // argument and a void return.
                if (id_setEnable_Z == IntPtr.Zero)
                    id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");

                // A single JValue slot carries the bool to Java as a JNI boolean.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // For a managed subclass, the nonvirtual call makes an override that calls base
                // land in Java's setEnable rather than in itself again.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
            }

            // Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CodablockF.Fid']"
            [global::Android.Runtime.Register ("com/intermec/aidc/Symbology$CodablockF$Fid", DoNotGenerateAcw=true)]
            public partial class CodablockFFid : global::Java.Lang.Object {

                /// <summary>
                /// Cached JNI class reference for Fid. It stays zero until class_ref is first read,
                /// when FindClass fills it through the ref parameter; later reads return the stored
                /// value.
                /// </summary>
                internal static IntPtr java_class_handle;
                /// <summary>
                /// Used as the target class of the nonvirtual dispatch path through ThresholdClass.
                /// </summary>
                internal static IntPtr class_ref {
                    get {
                        // The $ separators are the JNI form of nested class names: Fid sits inside
                        // CodablockF, which sits inside Symbology.
                        return JNIEnv.FindClass ("com/intermec/aidc/Symbology$CodablockF$Fid", ref java_class_handle);
                    }
                }

                /// <summary>
                /// ThresholdClass is the Java class whose implementation receives nonvirtual calls.
                /// For Fid it is Fid's own class reference.
                /// </summary>
                protected override IntPtr ThresholdClass {
                    get { return class_ref; }
                }

                /// <summary>
                /// Compared with GetType() to tell an instance of exactly this binding apart from a
                /// managed subclass of it.
                /// </summary>
                protected override global::System.Type ThresholdType {
                    get { return typeof (CodablockFFid); }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CodablockF.Fid']/field[@name='ACTIVATION']"
                [global::Android.Runtime.Register ("ACTIVATION")]
                public const sbyte Activation = (sbyte) 65;

                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CodablockF.Fid']/field[@name='CODE_MARK']"
                [global::Android.Runtime.Register ("CODE_MARK")]
                public const sbyte CodeMark = (sbyte) 73;

                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CodablockF.Fid']/field[@name='UDSI']"
                [global::Android.Runtime.Register ("UDSI")]
                public const sbyte Udsi = unchecked ((sbyte) 0xc1);

                // This type does not have a constructor.
                // This type does not have a native interface.
                protected CodablockFFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            }

        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code11']"
        [global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code11", DoNotGenerateAcw=true)]
        public partial class Code11 : global::Java.Lang.Object {

            /// <summary>
            /// Class handle for Symbology$Code11. It is zero until the first read of class_ref
            /// fills it, and after that it is shared by every Code11 instance.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Every id_ lookup in Code11 resolves against this reference, and ThresholdClass
            /// returns it for the nonvirtual call path.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code11", ref java_class_handle);
                }
            }

            /// <summary>
            /// Nonvirtual calls from a managed subclass of Code11 are directed at this class's Java
            /// implementation.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// When GetType() equals this type, members call Java virtually. Any other result means
            /// a managed subclass, which takes the nonvirtual route.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (Code11); }
            }

            // This type does not have a constructor.
            // This type does not have a native interface.
            protected Code11 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Cached callback delegate for getCodeMark. It is null until GetGetCodeMarkHandler
            /// first runs.
            /// </summary>
            static Delegate cb_getCodeMark;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in the CodeMark getter's Register attribute. The delegate it returns
            /// is how Java calls of getCodeMark on a managed subclass reach n_GetCodeMark.
            /// </summary>
            static Delegate GetGetCodeMarkHandler ()
            {
                // The Func shape is (JNI environment, Java this), returning a string handle.
                if (cb_getCodeMark == null)
                    cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
                return cb_getCodeMark;
            }

            /// <summary>
            /// Returns a new local string reference built from the managed CodeMark, which may come
            /// from a subclass override.
            /// </summary>
            static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.CodeMark);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached callback delegate for setCodeMark. It stays null until its connector first
            /// runs.
            /// </summary>
            static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in the CodeMark setter's Register attribute. The delegate is created
            /// once around n_SetCodeMark_Ljava_lang_String_.
            /// </summary>
            static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
            {
                if (cb_setCodeMark_Ljava_lang_String_ == null)
                    cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
                return cb_setCodeMark_Ljava_lang_String_;
            }

            /// <summary>
            /// Java passes the argument as a borrowed string handle. It is converted to a managed
            /// string and assigned through CodeMark, so an overriding setter receives it.
            /// </summary>
            static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.CodeMark = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getCodeMark. Like every id_ field, it is static and therefore resolved
            /// once per process and not per instance.
            /// </summary>
            static IntPtr id_getCodeMark;
            /// <summary>
            /// Method ID for setCodeMark(String). It is resolved independently of the getter's ID,
            /// on the first assignment.
            /// </summary>
            static IntPtr id_setCodeMark_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code11']/method[@name='getCodeMark' and count(parameter)=0]"
            public virtual unsafe string CodeMark {
                // Signature ()Ljava/lang/String;: no arguments, String result, with
                // GetGetCodeMarkHandler as the reverse-call connector.
                [Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
                get {
                    if (id_getCodeMark == IntPtr.Zero)
                        id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
                    try {

                        // A virtual Java call is used for the exact bound type. Otherwise the call
                        // is nonvirtual on ThresholdClass, so a subclass override that calls base
                        // does not re-enter itself.
                        if (GetType () == ThresholdType)
                            return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
                        else
                            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                // Binds the setter to Java setCodeMark, which takes a String and returns void.
                [Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
                set {
                    if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
                        id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
                    // The new value becomes a JNI local string reference that lives only for the
                    // duration of this call.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JValue* __args = stackalloc JValue [1];
                        __args [0] = new JValue (native_value);
                        // Chooses virtual or nonvirtual dispatch exactly as the getter does, so
                        // both accessors behave the same way for subclasses.
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod (Handle, id_setCodeMark_Ljava_lang_String_, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
                    } finally {
                        // Frees the string reference created above whether the Java call succeeded
                        // or threw.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Cached callback delegate for isEnabled. It is null until its connector runs.
            /// </summary>
            static Delegate cb_isEnabled;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Java isEnabled. The Func shape (environment, this) returning bool
            /// matches the ()Z signature.
            /// </summary>
            static Delegate GetIsEnabledHandler ()
            {
                if (cb_isEnabled == null)
                    cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
                return cb_isEnabled;
            }

            /// <summary>
            /// Returns the managed IsEnabled, including any override, to Java as its boolean
            /// result.
            /// </summary>
            static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsEnabled;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for isEnabled. Zero means it has not been looked up yet.
            /// </summary>
            static IntPtr id_isEnabled;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code11']/method[@name='isEnabled' and count(parameter)=0]"
            public virtual unsafe bool IsEnabled {
                // Only a getter is declared here. ()Z means no arguments and a boolean result.
                [Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
                get {
                    if (id_isEnabled == IntPtr.Zero)
                        id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
                    try {

                        // A bool result carries no JNI reference, so there is nothing to release
                        // and the finally block stays empty.
                        if (GetType () == ThresholdType)
                            return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
                        else
                            return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Cached callback delegate for isTransmitCheckDigitEnabled. It is created on first
            /// request.
            /// </summary>
            static Delegate cb_isTransmitCheckDigitEnabled;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Java isTransmitCheckDigitEnabled. It builds the delegate once around
            /// n_IsTransmitCheckDigitEnabled and returns the cached one afterwards.
            /// </summary>
            static Delegate GetIsTransmitCheckDigitEnabledHandler ()
            {
                if (cb_isTransmitCheckDigitEnabled == null)
                    cb_isTransmitCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransmitCheckDigitEnabled);
                return cb_isTransmitCheckDigitEnabled;
            }

            /// <summary>
            /// Forwards a Java call on a managed-subclass object to the virtual
            /// IsTransmitCheckDigitEnabled property and passes the bool straight back.
            /// </summary>
            static bool n_IsTransmitCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsTransmitCheckDigitEnabled;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for isTransmitCheckDigitEnabled. It is static and filled on first read.
            /// </summary>
            static IntPtr id_isTransmitCheckDigitEnabled;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code11']/method[@name='isTransmitCheckDigitEnabled' and count(parameter)=0]"
            public virtual unsafe bool IsTransmitCheckDigitEnabled {
                // A read-only binding: ()Z, no arguments, boolean result.
                [Register ("isTransmitCheckDigitEnabled", "()Z", "GetIsTransmitCheckDigitEnabledHandler")]
                get {
                    if (id_isTransmitCheckDigitEnabled == IntPtr.Zero)
                        id_isTransmitCheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isTransmitCheckDigitEnabled", "()Z");
                    try {

                        // Dispatch follows the same exact-type test as every other member. The
                        // nonvirtual branch resolves its method ID against ThresholdClass on each
                        // call.
                        if (GetType () == ThresholdType)
                            return JNIEnv.CallBooleanMethod  (Handle, id_isTransmitCheckDigitEnabled);
                        else
                            return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransmitCheckDigitEnabled", "()Z"));
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Cached callback delegate for getLength1. It is null until its connector first runs.
            /// </summary>
            static Delegate cb_getLength1;
#pragma warning disable 0169
            static Delegate GetGetLength1Handler ()
            {
                if (cb_getLength1 == null)
                    cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
                return cb_getLength1;
            }

            /// <summary>
            /// The int crosses JNI by value, so unlike the string members there is no handle to
            /// create or release.
            /// </summary>
            static int n_GetLength1 (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Length1;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached callback delegate for setLength1(int).
            /// </summary>
            static Delegate cb_setLength1_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Java setLength1. The Action shape is (environment, this, int).
            /// </summary>
            static Delegate GetSetLength1_IHandler ()
            {
                if (cb_setLength1_I == null)
                    cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
                return cb_setLength1_I;
            }

            /// <summary>
            /// Assigns the int from Java through the virtual Length1 setter, so a managed override
            /// can see or change it before any call to base.
            /// </summary>
            static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Length1 = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getLength1, filled on the first read of Length1.
            /// </summary>
            static IntPtr id_getLength1;
            /// <summary>
            /// Method ID for setLength1 with signature (I)V, filled on the first assignment.
            /// </summary>
            static IntPtr id_setLength1_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code11']/method[@name='getLength1' and count(parameter)=0]"
            public virtual unsafe int Length1 {
                [Register ("getLength1", "()I", "GetGetLength1Handler")]
                get {
                    // Resolves getLength1 against class_ref only once. Later reads from any Code11
                    // instance reuse the stored ID.
                    if (id_getLength1 == IntPtr.Zero)
                        id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
                    try {

                        // The exact bound type is called virtually through CallIntMethod. A
                        // managed subclass is routed nonvirtually to ThresholdClass so that base
                        // calls reach Java.
                        if (GetType () == ThresholdType)
                            return JNIEnv.CallIntMethod  (Handle, id_getLength1);
                        else
                            return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
                    } finally {
                    }
                }
                // Binds the setter to Java setLength1(int) with a void return.
                [Register ("setLength1", "(I)V", "GetSetLength1_IHandler")]
                set {
                    if (id_setLength1_I == IntPtr.Zero)
                        id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
                    // The try/finally holds no cleanup because an int argument creates no JNI
                    // reference.
                    try {
                        JValue* __args = stackalloc JValue [1];
                        // Example: Length1 = 8 puts 8 into the single JValue slot, and the
                        // exact-type branch then calls Java setLength1 with that one int argument.
                        __args [0] = new JValue (value);
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod  (Handle, id_setLength1_I, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength1", "(I)V"), __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Cached callback delegate for getLength2.
            /// </summary>
            static Delegate cb_getLength2;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Java getLength2. It creates the delegate around n_GetLength2 on the
            /// first request only.
            /// </summary>
            static Delegate GetGetLength2Handler ()
            {
                if (cb_getLength2 == null)
                    cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
                return cb_getLength2;
            }

            /// <summary>
            /// Returns the managed Length2 to Java. Any subclass override of the getter is what
            /// supplies the value.
            /// </summary>
            static int n_GetLength2 (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Length2;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached callback delegate for setLength2(int).
            /// </summary>
            static Delegate cb_setLength2_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Java setLength2. The delegate takes the environment, the Java this and
            /// the int value.
            /// </summary>
            static Delegate GetSetLength2_IHandler ()
            {
                if (cb_setLength2_I == null)
                    cb_setLength2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength2_I);
                return cb_setLength2_I;
            }

            /// <summary>
            /// Writes the int from Java through the virtual Length2 property.
            /// </summary>
            static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Length2 = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getLength2. It is separate from the Length1 and Length3 IDs because
            /// each Java method has its own ID.
            /// </summary>
            static IntPtr id_getLength2;
            /// <summary>
            /// Method ID for setLength2(int), resolved on the first assignment.
            /// </summary>
            static IntPtr id_setLength2_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code11']/method[@name='getLength2' and count(parameter)=0]"
            public virtual unsafe int Length2 {
                [Register ("getLength2", "()I", "GetGetLength2Handler")]
                get {
                    if (id_getLength2 == IntPtr.Zero)
                        id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
                    try {

                        // For a managed subclass, the nonvirtual call prevents an override that
                        // calls base from calling itself through Java.
                        if (GetType () == ThresholdType)
                            return JNIEnv.CallIntMethod  (Handle, id_getLength2);
                        else
                            return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
                    } finally {
                    }
                }
                // Binds the setter to Java setLength2(int) with a void return.
                [Register ("setLength2", "(I)V", "GetSetLength2_IHandler")]
                set {
                    if (id_setLength2_I == IntPtr.Zero)
                        id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
                    try {
                        JValue* __args = stackalloc JValue [1];
                        // The int is passed by value in a one-element JValue array on the stack,
                        // so no JNI reference is needed.
                        __args [0] = new JValue (value);
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod  (Handle, id_setLength2_I, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength2", "(I)V"), __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Cached callback delegate for getLength3.
            /// </summary>
            static Delegate cb_getLength3;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Java getLength3. The delegate is created once and returned from the
            /// static field afterwards.
            /// </summary>
            static Delegate GetGetLength3Handler ()
            {
                if (cb_getLength3 == null)
                    cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
                return cb_getLength3;
            }

            /// <summary>
            /// Forwards a Java getLength3 call to the managed peer's Length3 and returns the int
            /// directly.
            /// </summary>
            static int n_GetLength3 (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.Length3;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached callback delegate for setLength3(int).
            /// </summary>
            static Delegate cb_setLength3_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Java setLength3. It wraps n_SetLength3_I once.
            /// </summary>
            static Delegate GetSetLength3_IHandler ()
            {
                if (cb_setLength3_I == null)
                    cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
                return cb_setLength3_I;
            }

            /// <summary>
            /// Applies the int from Java through the virtual Length3 setter.
            /// </summary>
            static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Length3 = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getLength3. Zero means not yet resolved.
            /// </summary>
            static IntPtr id_getLength3;
            /// <summary>
            /// Method ID for setLength3(int). Zero means not yet resolved.
            /// </summary>
            static IntPtr id_setLength3_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code11']/method[@name='getLength3' and count(parameter)=0]"
            public virtual unsafe int Length3 {
                [Register ("getLength3", "()I", "GetGetLength3Handler")]
                get {
                    if (id_getLength3 == IntPtr.Zero)
                        id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
                    try {

                        // Uses the same exact-type test as the other length properties:
                        // CallIntMethod for the bound type, CallNonvirtualIntMethod for a
                        // subclass.
                        if (GetType () == ThresholdType)
                            return JNIEnv.CallIntMethod  (Handle, id_getLength3);
                        else
                            return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
                    } finally {
                    }
                }
                // Binds the setter to Java setLength3(int), which returns void.
                [Register ("setLength3", "(I)V", "GetSetLength3_IHandler")]
                set {
                    if (id_setLength3_I == IntPtr.Zero)
                        id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
                    try {
                        JValue* __args = stackalloc JValue [1];
                        // The single argument slot holds the int value as is, with no range check
                        // on the C# side; any validation would be up to the Java method.
                        __args [0] = new JValue (value);
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod  (Handle, id_setLength3_I, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength3", "(I)V"), __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Cached callback delegate for getLengthMode.
            /// </summary>
            static Delegate cb_getLengthMode;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Java getLengthMode. The delegate's int result matches ()I.
            /// </summary>
            static Delegate GetGetLengthModeHandler ()
            {
                if (cb_getLengthMode == null)
                    cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
                return cb_getLengthMode;
            }

            /// <summary>
            /// Returns the managed LengthMode, possibly overridden, to Java as an int.
            /// </summary>
            static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.LengthMode;
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached callback delegate for setLengthMode(int).
            /// </summary>
            static Delegate cb_setLengthMode_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Java setLengthMode. It builds the delegate around n_SetLengthMode_I on
            /// the first request.
            /// </summary>
            static Delegate GetSetLengthMode_IHandler ()
            {
                if (cb_setLengthMode_I == null)
                    cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
                return cb_setLengthMode_I;
            }

            /// <summary>
            /// Passes the int from Java into the virtual LengthMode setter.
            /// </summary>
            static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.LengthMode = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getLengthMode, resolved on the first read.
            /// </summary>
            static IntPtr id_getLengthMode;
            /// <summary>
            /// Method ID for setLengthMode(int), resolved on the first assignment.
            /// </summary>
            static IntPtr id_setLengthMode_I;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code11']/method[@name='getLengthMode' and count(parameter)=0]"
            public virtual unsafe int LengthMode {
                [Register ("getLengthMode", "()I", "GetGetLengthModeHandler")]
                get {
                    if (id_getLengthMode == IntPtr.Zero)
                        id_getLengthMode = JNIEnv.GetMethodID (class_ref, "getLengthMode", "()I");
                    try {

                        // The int comes back from whichever Java call the exact-type test selects.
                        // No reference handling is needed.
                        if (GetType () == ThresholdType)
                            return JNIEnv.CallIntMethod  (Handle, id_getLengthMode);
                        else
                            return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLengthMode", "()I"));
                    } finally {
                    }
                }
                // Binds the setter to Java setLengthMode(int), which returns void.
                [Register ("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
                set {
                    if (id_setLengthMode_I == IntPtr.Zero)
                        id_setLengthMode_I = JNIEnv.GetMethodID (class_ref, "setLengthMode", "(I)V");
                    try {
                        JValue* __args = stackalloc JValue [1];
                        // The value is forwarded unchanged. The C# side does not interpret or
                        // limit the int.
                        __args [0] = new JValue (value);
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod  (Handle, id_setLengthMode_I, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthMode", "(I)V"), __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Cached callback delegate for Code11's getUserDefinedSymbologyId. It is separate from
            /// CodablockF's field of the same name because each class keeps its own static.
            /// </summary>
            static Delegate cb_getUserDefinedSymbologyId;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in the UserDefinedSymbologyId getter's Register attribute. It
            /// creates the delegate once.
            /// </summary>
            static Delegate GetGetUserDefinedSymbologyIdHandler ()
            {
                if (cb_getUserDefinedSymbologyId == null)
                    cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
                return cb_getUserDefinedSymbologyId;
            }

            /// <summary>
            /// Returns the managed UserDefinedSymbologyId to Java as a new local string reference.
            /// The Java caller receives that reference as the result.
            /// </summary>
            static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.UserDefinedSymbologyId);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached callback delegate for Code11's setUserDefinedSymbologyId(String).
            /// </summary>
            static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for the setter. The delegate takes the environment, the Java this and a
            /// string handle.
            /// </summary>
            static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
            {
                if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
                    cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
                return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the borrowed Java string argument and assigns it through the virtual
            /// property, so an override receives a managed string.
            /// </summary>
            static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Intermec.Aidc.Symbology.Code11 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UserDefinedSymbologyId = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getUserDefinedSymbologyId on Code11, resolved against Code11's own
            /// class_ref.
            /// </summary>
            static IntPtr id_getUserDefinedSymbologyId;
            /// <summary>
            /// Method ID for setUserDefinedSymbologyId on Code11, resolved on the first assignment.
            /// </summary>
            static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Code11']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
            public virtual unsafe string UserDefinedSymbologyId {
                [Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
                get {
                    if (id_getUserDefinedSymbologyId == IntPtr.Zero)
                        id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
                    try {

                        // Both branches pass TransferLocalRef, so the string handle returned by
                        // Java is freed once GetString has copied it.
                        if (GetType () == ThresholdType)
                            return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
                        else
                            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                // Binds the setter to Java setUserDefinedSymbologyId(String), which returns void.
                [Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
                set {
                    if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
                        id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
                    // A local reference is created for the duration of the call and released in
                    // the finally block below.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JValue* __args = stackalloc JValue [1];
                        __args [0] = new JValue (native_value);
                        // Subclass instances go through the nonvirtual branch, which targets
                        // Code11's Java implementation directly.
                        if (GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
                    } finally {
                        // Deletes the argument reference after the Java call, whether it returned
                        // normally or threw.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Cached callback delegate for getVerifyCheckDigit. It is null until
            /// GetGetVerifyCheckDigitHandler first runs.
            /// </summary>
            static Delegate cb_getVerifyCheckDigit;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Java getVerifyCheckDigit. It builds an int-returning delegate around
            /// n_GetVerifyCheckDigit once and returns the cached instance afterwards.
            /// </summary>
            static Delegate GetGetVerifyCheckDigitHandler ()
            {
                if (cb_getVerifyCheckDigit == null)
                    cb_getVerifyCheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerifyCheckDigit);
                return cb_getVerifyCheckDigit;
            }
#pragma warning restore 0169

            static Delegate cb_setVerifyCheckDigit_I;
            static IntPtr id_getVerifyCheckDigit;
            static IntPtr id_setVerifyCheckDigit_I;
            static Delegate cb_setEnable_Z;
            static IntPtr id_setEnable_Z;
            static Delegate cb_setTransmitCheckDigitEnable_Z;
            static IntPtr id_setTransmitCheckDigitEnable_Z;
        }
    }
}
