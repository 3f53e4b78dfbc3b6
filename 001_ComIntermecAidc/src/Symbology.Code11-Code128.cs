/*
 * Exposes two nested Java barcode-symbology classes, Code11 and Code128, to C# through JNI. Each
 * managed property or method looks up a Java method ID once and caches it in a static field. It
 * then packs its arguments into a stack-allocated JValue array and calls the Java object behind
 * Handle. The static n_ methods carry calls the other way: when Java invokes a registered method
 * on a managed subclass, the handler named in the Register attribute supplies a cached delegate,
 * which finds the managed peer and forwards to the C# member. Nested classes mirror Java static
 * fields as C# consts, and two of them can be constructed from C# given their enclosing Code11
 * instance.
 */
using Android.Runtime;
using Com.Intermec.Aidc;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;

namespace Com.Intermec.Aidc
{
    public partial class Symbology
    {
        // Metadata.xml XPath class reference path: com/intermec/aidc.Symbology/Code11
        #region Code11
        public partial class Code11 : global::Java.Lang.Object
        {
            // Metadata.xml XPath class reference path: com/intermec/aidc.Symbology.Code11/Code11Fid
            #region Code11Fid
            [global::Android.Runtime.Register("com/intermec/aidc/Symbology$Code11$Fid", DoNotGenerateAcw = true)]
            public class Code11Fid : global::Java.Lang.Object
            {
                /// <summary>
                /// Each Register name is the Java static field this const mirrors. The values are
                /// typed sbyte, a signed 8-bit range of -128 to 127.
                /// </summary>
                [global::Android.Runtime.Register("ACTIVATION")]
                public const sbyte Activation = 64;

                /// <summary>
                /// The Register string must match the Java field name character for character, so
                /// it keeps the spelling used here; the C# name follows it.
                /// </summary>
                [global::Android.Runtime.Register("CEHCK_DIGIT_TRANSMISSION")]
                public const sbyte CehckDigitTransmission = 84;

                [global::Android.Runtime.Register("CHECK_DIGIT_VERIFICATION")]
                public const sbyte CheckDigitVerification = 76;

                [global::Android.Runtime.Register("CODE_MARK")]
                public const sbyte CodeMark = 72;

                [global::Android.Runtime.Register("LENGTH_1")]
                public const sbyte Length1 = 80;

                [global::Android.Runtime.Register("LENGTH_2")]
                public const sbyte Length2 = 81;

                [global::Android.Runtime.Register("LENGTH_3")]
                public const sbyte Length3 = 82;

                [global::Android.Runtime.Register("LENGTH_MODE")]
                public const sbyte LengthMode = 83;

                /// <summary>
                /// -64 fits the sbyte range without a cast. Because C# compiles const values into
                /// the code that reads them, changing any value here also requires rebuilding every
                /// caller.
                /// </summary>
                [global::Android.Runtime.Register("UDSI")]
                public const sbyte Udsi = -64;

                /// <summary>
                /// Holds the class reference that FindClass stores on first use; IntPtr.Zero means
                /// the class has not been looked up yet.
                /// </summary>
                internal static IntPtr java_class_handle;
                internal static IntPtr class_ref
                {
                    // On the first call FindClass resolves the JNI name, where $ separates a
                    // nested Java class from its outer class, and stores the reference in
                    // java_class_handle. Later calls return the cached value without another
                    // lookup.
                    get { return JNIEnv.FindClass("com/intermec/aidc/Symbology$Code11$Fid", ref java_class_handle); }
                }

                /// <summary>
                /// The runtime compares the object's actual type with ThresholdType. When they
                /// differ, calls go nonvirtually to this Java class, so a managed override that
                /// calls base reaches the Java implementation instead of looping back into itself.
                /// </summary>
                protected override IntPtr ThresholdClass
                {
                    get { return class_ref; }
                }

                protected override global::System.Type ThresholdType
                {
                    get { return typeof(Code11Fid); }
                }

                /// <summary>
                /// The runtime calls this to wrap a Java object that already exists. transfer says
                /// whether the wrapper takes over the passed reference or keeps its own.
                /// </summary>
                protected Code11Fid(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }
            }
            #endregion

            // Metadata.xml XPath class reference path: com/intermec/aidc.Symbology.Code11/Code11LengthMode
            #region Code11LengthMode
            [global::Android.Runtime.Register("com/intermec/aidc/Symbology$Code11$LengthMode", DoNotGenerateAcw = true)]
            public class Code11LengthMode : global::Java.Lang.Object
            {
                /// <summary>
                /// The three int values 0, 1 and 2 are distinct, so each mirrors exactly one Java
                /// mode field named in its Register attribute.
                /// </summary>
                [global::Android.Runtime.Register("LENGTH_1_2_3_FIXED")]
                public const int Length123Fixed = 1;

                [global::Android.Runtime.Register("LENGTH_1_MINIMUM")]
                public const int Length1Minimum = 0;

                [global::Android.Runtime.Register("LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM")]
                public const int Length1MinimumLength2Maximum = 2;

                /// <summary>
                /// This type has its own class cache, separate from the one in Code11Fid, because
                /// each nested Java class has its own class object.
                /// </summary>
                internal static IntPtr java_class_handle;
                internal static IntPtr class_ref
                {
                    get { return JNIEnv.FindClass("com/intermec/aidc/Symbology$Code11$LengthMode", ref java_class_handle); }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return class_ref; }
                }

                protected override global::System.Type ThresholdType
                {
                    get { return typeof(Code11LengthMode); }
                }

                /// <summary>
                /// Used by the runtime to wrap an existing Java instance, as with the other nested
                /// types.
                /// </summary>
                protected Code11LengthMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                // Metadata.xml XPath constructor reference path: com/intermec/aidc.Symbology.Code11.Code11LengthMode/constructor[@name="Code11.Code11LengthMode" and count(parameter)=1 and parameter[1][@type="com.intermec.aidc.Symbology.Code11"]]
                static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code11_;
                /// <summary>
                /// Ties this constructor to the Java constructor whose only parameter is the
                /// enclosing Code11. That is the shape a Java inner (non-static) class constructor
                /// takes, so an outer instance is required.
                /// </summary>
                [global::Android.Runtime.Register(".ctor", "(Lcom/intermec/aidc/Symbology$Code11;)V", "")]
                public unsafe Code11LengthMode(global::Com.Intermec.Aidc.Symbology.Code11 @__self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // A nonzero Handle means a Java object is already bound, for example when Java
                    // created the object first and the runtime is building the managed side.
                    // Returning here avoids creating a second Java object.
                    if (Handle != IntPtr.Zero)
                        return;

                    // One JValue slot holds the single outer-instance argument. stackalloc keeps
                    // it on the stack for the duration of the JNI calls, which is why the
                    // constructor is marked unsafe.
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new global::Android.Runtime.JValue(@__self);
                    // A managed subclass needs an instance of its own Java counterpart, so the
                    // instance is created from GetType(). The signature is built from the JNI name
                    // of that type's DeclaringType; a declaring type mapped to a/b/C yields
                    // (La/b/C;)V.
                    if (GetType() != typeof(Code11LengthMode))
                    {
                        // Creation happens in two steps. StartCreateInstance returns the new
                        // object's local reference, and SetHandle with TransferLocalRef makes this
                        // wrapper own it before FinishCreateInstance completes construction with
                        // the same arguments.
                        SetHandle(
                                global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(L" + global::Android.Runtime.JNIEnv.GetJniName(GetType().DeclaringType) + ";)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName(GetType().DeclaringType) + ";)V", __args);
                        // Returning here prevents the base-type path below from creating a second
                        // Java object.
                        return;
                    }

                    // The constructor's method ID is resolved once and shared by every instance;
                    // zero means it has not been looked up yet.
                    if (id_ctor_Lcom_intermec_aidc_Symbology_Code11_ == IntPtr.Zero)
                        id_ctor_Lcom_intermec_aidc_Symbology_Code11_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code11;)V");
                    // This is the exact-type path. It runs the same two-step creation against
                    // class_ref and the cached constructor ID rather than a signature string.
                    SetHandle(
                            global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code11_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code11_, __args);
                }
            }
            #endregion

            // Metadata.xml XPath class reference path: com/intermec/aidc.Symbology.Code11/Code11VerifyCheckDigit
            #region Code11VerifyCheckDigit
            [global::Android.Runtime.Register("com/intermec/aidc/Symbology$Code11$VerifyCheckDigit", DoNotGenerateAcw = true)]
            public class Code11VerifyCheckDigit : global::Java.Lang.Object
            {
                /// <summary>
                /// Mirrors the Java static fields named in Register; the two values 1 and 2 are
                /// distinct.
                /// </summary>
                [global::Android.Runtime.Register("ONE_DIGIT")]
                public const int OneDigit = 1;

                /// <summary>
                /// The Register string must match the Java field exactly, so the C# name follows
                /// its spelling.
                /// </summary>
                [global::Android.Runtime.Register("TOW_DIGITS")]
                public const int TowDigits = 2;

                /// <summary>
                /// This class cache is independent of the other nested types' caches and is filled
                /// on the first access to class_ref.
                /// </summary>
                internal static IntPtr java_class_handle;
                internal static IntPtr class_ref
                {
                    get { return JNIEnv.FindClass("com/intermec/aidc/Symbology$Code11$VerifyCheckDigit", ref java_class_handle); }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return class_ref; }
                }

                protected override global::System.Type ThresholdType
                {
                    get { return typeof(Code11VerifyCheckDigit); }
                }

                /// <summary>
                /// Runtime wrapping constructor for a Java object that already exists.
                /// </summary>
                protected Code11VerifyCheckDigit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Caches this type's own constructor ID. It is separate from the field with the
                /// same name in Code11LengthMode because each nested class is a distinct Java
                /// class.
                /// </summary>
                static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code11_;
                [global::Android.Runtime.Register(".ctor", "(Lcom/intermec/aidc/Symbology$Code11;)V", "")]
                public unsafe Code11VerifyCheckDigit(global::Com.Intermec.Aidc.Symbology.Code11 @__self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // An already-bound Handle means the Java side exists, so construction stops
                    // here. The steps that follow match Code11LengthMode's constructor.
                    if (Handle != IntPtr.Zero)
                        return;

                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new global::Android.Runtime.JValue(@__self);
                    // Subclasses take the GetType()-based path so their own Java counterpart is
                    // created, and they return before the base-type path runs.
                    if (GetType() != typeof(Code11VerifyCheckDigit))
                    {
                        SetHandle(
                                global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(L" + global::Android.Runtime.JNIEnv.GetJniName(GetType().DeclaringType) + ";)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName(GetType().DeclaringType) + ";)V", __args);
                        return;
                    }

                    if (id_ctor_Lcom_intermec_aidc_Symbology_Code11_ == IntPtr.Zero)
                        id_ctor_Lcom_intermec_aidc_Symbology_Code11_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code11;)V");
                    // The handle is attached before FinishCreateInstance, so the wrapper already
                    // owns the new object when construction completes.
                    SetHandle(
                            global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code11_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code11_, __args);
                }
            }
            #endregion

            #region methodset "Set"
#pragma warning disable 0169
            /// <summary>
            /// Java calls this when getVerifyCheckDigit runs on a managed subclass. DoNotTransfer
            /// leaves native__this owned by the JNI call, and the value is read through the virtual
            /// property so any override runs.
            /// </summary>
            static int n_GetVerifyCheckDigit(IntPtr jnienv, IntPtr native__this)
            {
                Code11 __this = global::Java.Lang.Object.GetObject<Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.VerifyCheckDigit;
            }

            /// <summary>
            /// Builds the delegate once and keeps it in a static field, so JNI always receives the
            /// same instance and it stays reachable while native code can call it. CreateDelegate
            /// wraps n_SetVerifyCheckDigit_I so a managed exception does not cross into Java
            /// unhandled.
            /// </summary>
            static Delegate GetSetVerifyCheckDigit_IHandler()
            {
                if (cb_setVerifyCheckDigit_I == null)
                    cb_setVerifyCheckDigit_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetVerifyCheckDigit_I);
                return cb_setVerifyCheckDigit_I;
            }

            /// <summary>
            /// p0 arrives as a Java int and is assigned through the property setter, so an override
            /// of VerifyCheckDigit sees the value Java passed.
            /// </summary>
            static void n_SetVerifyCheckDigit_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                Code11 __this = global::Java.Lang.Object.GetObject<Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.VerifyCheckDigit = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Reads and writes the Java object's value through getVerifyCheckDigit and
            /// setVerifyCheckDigit. The get and set accessors each carry their own Register
            /// attribute and method ID cache.
            /// </summary>
            public virtual unsafe int VerifyCheckDigit {
                // Metadata.xml XPath method reference path: com/intermec/aidc.Symbology.Code11/method[@name="GetVerifyCheckDigit" and count(parameter)=0]
                #region methodset "Get"
                [global::Android.Runtime.Register("getVerifyCheckDigit", "()I", "GetGetVerifyCheckDigitHandler")]
                get {
                    // The method ID is resolved on first use and reused by every Code11 instance.
                    if (id_getVerifyCheckDigit == IntPtr.Zero)
                        id_getVerifyCheckDigit = JNIEnv.GetMethodID (class_ref, "getVerifyCheckDigit", "()I");
                    // An exact Code11 gets a virtual call with the cached ID. A subclass gets a
                    // nonvirtual call on ThresholdClass so Java does not dispatch back into the
                    // managed override, and that branch looks the method ID up again on every
                    // call.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getVerifyCheckDigit);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerifyCheckDigit", "()I"));
                }
                #endregion
                #region methodset "Set"
                // The third Register argument names GetSetVerifyCheckDigit_IHandler, the method
                // the runtime uses to get the callback for Java calls into a managed subclass.
                [global::Android.Runtime.Register("setVerifyCheckDigit", "(I)V", "GetSetVerifyCheckDigit_IHandler")]
                set {
                    if (id_setVerifyCheckDigit_I == IntPtr.Zero)
                        id_setVerifyCheckDigit_I = JNIEnv.GetMethodID (class_ref, "setVerifyCheckDigit", "(I)V");
                    // The int is packed into a single stack-allocated JValue that lives only for
                    // this call.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    try {
                       // Uses the same virtual-or-nonvirtual choice as the getter, here for a void
                       // method taking the packed int.
                       if (((object) this).GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod (Handle, id_setVerifyCheckDigit_I, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerifyCheckDigit", "(I)V"), __args);
                    } finally {
                    }
                }
                #endregion
            }
            #endregion

            // Metadata.xml XPath method reference path: com/intermec/aidc.Symbology.Code11/method[@name="SetEnable" and count(parameter)=1 and parameter[1][@type="boolean"]]
            #region SetEnable
#pragma warning disable 0169
            static Delegate GetSetEnable_ZHandler()
            {
                // The delegate is created lazily and cached, so every registration receives the
                // same instance.
                if (cb_setEnable_Z == null)
                    cb_setEnable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetEnable_Z);
                return cb_setEnable_Z;
            }

            /// <summary>
            /// Runs when Java calls setEnable on a managed subclass. The call goes through the
            /// virtual SetEnable so overrides receive the flag.
            /// </summary>
            static void n_SetEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                Code11 __this = global::Java.Lang.Object.GetObject<Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.SetEnable (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Forwards the flag to Java setEnable. Z in the signature is the JNI code for boolean,
            /// which is what JValue(bool) packs.
            /// </summary>
            [global::Android.Runtime.Register("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
            public virtual unsafe void SetEnable (bool p0)
            {
                // The method ID is resolved once; zero means it has not been looked up yet.
                if (id_setEnable_Z == IntPtr.Zero)
                    id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Subclasses call nonvirtually so a managed override can call base without
                // recursing through Java.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
            }
            #endregion

            // Metadata.xml XPath method reference path: com/intermec/aidc.Symbology.Code11/method[@name="SetTransmitCheckDigitEnable" and count(parameter)=1 and parameter[1][@type="boolean"]]
            #region SetTransmitCheckDigitEnable
#pragma warning disable 0169
            static Delegate GetSetTransmitCheckDigitEnable_ZHandler()
            {
                // The delegate is cached so JNI receives the same instance each time and it is not
                // collected while Java can still call it.
                if (cb_setTransmitCheckDigitEnable_Z == null)
                    cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetTransmitCheckDigitEnable_Z);
                return cb_setTransmitCheckDigitEnable_Z;
            }

            /// <summary>
            /// Converts the Java call back into the virtual C# method, so a subclass override
            /// decides what happens.
            /// </summary>
            static void n_SetTransmitCheckDigitEnable_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                Code11 __this = global::Java.Lang.Object.GetObject<Code11> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.SetTransmitCheckDigitEnable (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends the boolean to Java setTransmitCheckDigitEnable and returns nothing.
            /// </summary>
            [global::Android.Runtime.Register("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
            public virtual unsafe void SetTransmitCheckDigitEnable (bool p0)
            {
                // The method ID is looked up lazily and kept for every later call.
                if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
                    id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // The exact type gets a virtual call; a subclass gets a nonvirtual call on
                // ThresholdClass with a fresh method ID lookup.
                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setTransmitCheckDigitEnable_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
            }
            #endregion
        }
        #endregion

        // Metadata.xml XPath class reference path: com/intermec/aidc.Symbology/Code128
        #region Code128
        [global::Android.Runtime.Register("com/intermec/aidc/Symbology$Code128", DoNotGenerateAcw = true)]
        public partial class Code128 : global::Java.Lang.Object
        {
            // Metadata.xml XPath field reference path: com/intermec/aidc.Symbology.Code128/field[@name="deviceId"]
            [global::Android.Runtime.Register("deviceId")]
            protected string DeviceId {
                // Reads the protected Java field directly, not through a method. The field ID is
                // cached on first use, GetObjectField returns a local reference, and
                // TransferLocalRef lets GetString release that reference after converting it.
                get {
                    if (deviceId_jfieldId == IntPtr.Zero)
                        deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceId", "Ljava/lang/String;");
                    IntPtr __ret = JNIEnv.GetObjectField (Handle, deviceId_jfieldId);
                    return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
                }
                // The setter uses the same field ID cache as the getter, so whichever accessor
                // runs first resolves it.
                set {
                    if (deviceId_jfieldId == IntPtr.Zero)
                        deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceId", "Ljava/lang/String;");
                    // NewString creates a Java string as a local reference, which SetField stores
                    // into the field.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        JNIEnv.SetField (Handle, deviceId_jfieldId, native_value);
                    } finally {
                        // The local reference is deleted even if SetField throws; the Java field
                        // holds its own reference to the stored string.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }
            /// <summary>
            /// Field ID for deviceId, resolved once and shared by all Code128 instances.
            /// </summary>
            static IntPtr deviceId_jfieldId;

            /// <summary>
            /// Looks up the Code128 class on first use and caches it in java_class_handle, which is
            /// declared further down.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/intermec/aidc/Symbology$Code128", ref java_class_handle); }
            }

            /// <summary>
            /// A managed subclass reaches Java through this class with nonvirtual calls, so base
            /// calls land in the Java implementation.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(Code128); }
            }

            /// <summary>
            /// Receives the class reference from FindClass; IntPtr.Zero until class_ref is first
            /// read.
            /// </summary>
            internal static IntPtr java_class_handle;

            /// <summary>
            /// Per-member caches shared by all Code128 instances. Each cb_ field is meant to hold a
            /// lazily built callback delegate, and each id_ field a JNI method ID that stays zero
            /// until first lookup.
            /// </summary>
            static Delegate cb_getGS1_128CodeMark;
            static Delegate cb_setGS1_128CodeMark_Ljava_lang_String_;
            static IntPtr id_getGS1_128CodeMark;
            static IntPtr id_setGS1_128CodeMark_Ljava_lang_String_;
            static Delegate cb_getGS1_128UserDefinedSymbologyId;
            static Delegate cb_setGS1_128UserDefinedSymbologyId_Ljava_lang_String_;
            static IntPtr id_getGS1_128UserDefinedSymbologyId;
            static IntPtr id_setGS1_128UserDefinedSymbologyId_Ljava_lang_String_;
            static Delegate cb_isConcatenateISBTCodesEnabled;
            static IntPtr id_isConcatenateISBTCodesEnabled;
            static Delegate cb_isEnabled;
            static IntPtr id_isEnabled;
            static Delegate cb_isGS1_128Enabled;
            static IntPtr id_isGS1_128Enabled;
            static Delegate cb_isGS1_128IdentifierEnabled;
            static IntPtr id_isGS1_128IdentifierEnabled;
            static Delegate cb_isGTINcompliantEnabled;
            static IntPtr id_isGTINcompliantEnabled;
            static Delegate cb_isISBT128Enabled;
            static IntPtr id_isISBT128Enabled;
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
            static Delegate cb_getReaderTolerance;
            static Delegate cb_setReaderTolerance_I;
            static IntPtr id_getReaderTolerance;
            static IntPtr id_setReaderTolerance_I;
            static Delegate cb_getReadingRange;
            static Delegate cb_setReadingRange_I;
            static IntPtr id_getReadingRange;
            static IntPtr id_setReadingRange_I;
            static Delegate cb_getVerifyCheckDigit;
            static Delegate cb_setVerifyCheckDigit_I;
            static IntPtr id_getVerifyCheckDigit;
            static IntPtr id_setVerifyCheckDigit_I;
            static Delegate cb_getISBTConcatTrans;
            static IntPtr id_getISBTConcatTrans;
            static Delegate cb_getUnconventionalGS1With128;
            static IntPtr id_getUnconventionalGS1With128;
            static Delegate cb_setConcatenateISBTCodesEnable_Z;
            static IntPtr id_setConcatenateISBTCodesEnable_Z;
            static Delegate cb_setEnable_Z;
            static IntPtr id_setEnable_Z;
            static Delegate cb_setGS1_128Enable_Z;
            static IntPtr id_setGS1_128Enable_Z;
            static Delegate cb_setGS1_128IdentifierEnable_Z;
            static IntPtr id_setGS1_128IdentifierEnable_Z;
            static Delegate cb_setGTINcompliantEnable_Z;
            static IntPtr id_setGTINcompliantEnable_Z;
            static Delegate cb_setISBT128Enable_Z;
            static IntPtr id_setISBT128Enable_Z;
            static Delegate cb_setISBTConcatTrans_I;
            static IntPtr id_setISBTConcatTrans_I;
            static Delegate cb_setUnconventionalGS1With128_I;
            static IntPtr id_setUnconventionalGS1With128_I;

            /// <summary>
            /// Runtime wrapping constructor; no public constructor for Code128 appears here.
            /// </summary>
            protected Code128(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference path: com/intermec/aidc.Symbology.Code128/method[@name="GetFnc1Conversion" and count(parameter)=0]
            // Metadata.xml XPath method reference path: com/intermec/aidc.Symbology.Code128/method[@name="SetFnc1Conversion" and count(parameter)=1 and parameter[1][@type="java.lang.String"]]
            #region methodset "GetSet"
            static Delegate cb_getFnc1Conversion;
#pragma warning disable 0169
            /// <summary>
            /// Builds the callback for Java calls to getFnc1Conversion on a managed subclass and
            /// caches it for reuse.
            /// </summary>
            static Delegate GetGetFnc1ConversionHandler()
            {
                if (cb_getFnc1Conversion == null)
                    cb_getFnc1Conversion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFnc1Conversion);
                return cb_getFnc1Conversion;
            }

            /// <summary>
            /// Converts the managed string into a new Java string and returns that local reference
            /// to the Java caller.
            /// </summary>
            static IntPtr n_GetFnc1Conversion(IntPtr jnienv, IntPtr native__this)
            {
                Code128 __this = global::Java.Lang.Object.GetObject<Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString (__this.Fnc1Conversion);
            }
#pragma warning restore 0169

            static Delegate cb_setFnc1Conversion_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetFnc1Conversion_Ljava_lang_String_Handler()
            {
                if (cb_setFnc1Conversion_Ljava_lang_String_ == null)
                    cb_setFnc1Conversion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFnc1Conversion_Ljava_lang_String_);
                return cb_setFnc1Conversion_Ljava_lang_String_;
            }

            /// <summary>
            /// Java calls this for setFnc1Conversion on a managed subclass and passes the argument
            /// as a raw string reference.
            /// </summary>
            static void n_SetFnc1Conversion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Code128 __this = global::Java.Lang.Object.GetObject<Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // DoNotTransfer converts the string without deleting native_p0, which stays owned
                // by the JNI call frame.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Fnc1Conversion = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method IDs for the Fnc1Conversion accessors, zero until first lookup.
            /// </summary>
            static IntPtr id_getFnc1Conversion;
            static IntPtr id_setFnc1Conversion_Ljava_lang_String_;
            #endregion

            // Metadata.xml XPath method reference path: com/intermec/aidc.Symbology.Code128/method[@name="GetCode128CodeMark" and count(parameter)=0]
            // Metadata.xml XPath method reference path: com/intermec/aidc.Symbology.Code128/method[@name="SetCode128CodeMark" and count(parameter)=1 and parameter[1][@type="java.lang.String"]]
            #region methodset "GetSet"
            static Delegate cb_getCode128CodeMark;
#pragma warning disable 0169
            /// <summary>
            /// Lazily creates and caches the callback for getCode128CodeMark.
            /// </summary>
            static Delegate GetGetCode128CodeMarkHandler()
            {
                if (cb_getCode128CodeMark == null)
                    cb_getCode128CodeMark = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCode128CodeMark);
                return cb_getCode128CodeMark;
            }

            /// <summary>
            /// Reads through the virtual property so a subclass override supplies the value, then
            /// hands Java a fresh string reference.
            /// </summary>
            static IntPtr n_GetCode128CodeMark(IntPtr jnienv, IntPtr native__this)
            {
                Code128 __this = global::Java.Lang.Object.GetObject<Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString (__this.Code128CodeMark);
            }
#pragma warning restore 0169

            static Delegate cb_setCode128CodeMark_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Lazily creates and caches the callback for setCode128CodeMark.
            /// </summary>
            static Delegate GetSetCode128CodeMark_Ljava_lang_String_Handler()
            {
                if (cb_setCode128CodeMark_Ljava_lang_String_ == null)
                    cb_setCode128CodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCode128CodeMark_Ljava_lang_String_);
                return cb_setCode128CodeMark_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the Java string argument and assigns it through the virtual property
            /// setter.
            /// </summary>
            static void n_SetCode128CodeMark_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Code128 __this = global::Java.Lang.Object.GetObject<Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // DoNotTransfer leaves native_p0 to the JNI frame, so the string is converted but
                // not freed.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Code128CodeMark = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID caches for the Code128CodeMark accessors, filled on first use.
            /// </summary>
            static IntPtr id_getCode128CodeMark;
            static IntPtr id_setCode128CodeMark_Ljava_lang_String_;
            /// <summary>
            /// Gets and sets the Java object's string value through getCode128CodeMark and
            /// setCode128CodeMark.
            /// </summary>
            public virtual unsafe string Code128CodeMark {
                [global::Android.Runtime.Register("getCode128CodeMark", "()Ljava/lang/String;", "GetGetCode128CodeMarkHandler")]
                get {
                    if (id_getCode128CodeMark == IntPtr.Zero)
                        id_getCode128CodeMark = JNIEnv.GetMethodID (class_ref, "getCode128CodeMark", "()Ljava/lang/String;");
                    // The exact type gets a virtual call and a subclass a nonvirtual one. Either
                    // way the returned local reference is handed to GetString with
                    // TransferLocalRef, so it is freed after conversion.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode128CodeMark), JniHandleOwnership.TransferLocalRef)!;
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode128CodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;
                }

                // The third Register argument names the handler the runtime uses for
                // Java-to-managed calls of this setter.
                [global::Android.Runtime.Register("setCode128CodeMark", "(Ljava/lang/String;)V", "GetSetCode128CodeMark_Ljava_lang_String_Handler")]
                set {
                    if (id_setCode128CodeMark_Ljava_lang_String_ == IntPtr.Zero)
                        id_setCode128CodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCode128CodeMark", "(Ljava/lang/String;)V");
                    // NewString creates a local reference that must be released after the call;
                    // that happens in the finally block below.
                    IntPtr native_value = JNIEnv.NewString (value);
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    try {
                       // The choice between virtual and nonvirtual follows the same rule as in the
                       // getter.
                       if (((object) this).GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod (Handle, id_setCode128CodeMark_Ljava_lang_String_, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCode128CodeMark", "(Ljava/lang/String;)V"), __args);
                    } finally {
                        // Deleting in finally frees the local reference even if the Java call
                        // throws, so repeated sets do not fill the JNI local reference table.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }
            #endregion

            // Metadata.xml XPath method reference path: com/intermec/aidc.Symbology.Code128/method[@name="GetCode128UserDefinedSymbologyId" and count(parameter)=0]
            // Metadata.xml XPath method reference path: com/intermec/aidc.Symbology.Code128/method[@name="SetCode128UserDefinedSymbologyId" and count(parameter)=1 and parameter[1][@type="java.lang.String"]]
            #region methodset "GetSet"
            static Delegate cb_getCode128UserDefinedSymbologyId;
#pragma warning disable 0169
            /// <summary>
            /// Lazily creates and caches the callback for getCode128UserDefinedSymbologyId.
            /// </summary>
            static Delegate GetGetCode128UserDefinedSymbologyIdHandler()
            {
                if (cb_getCode128UserDefinedSymbologyId == null)
                    cb_getCode128UserDefinedSymbologyId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCode128UserDefinedSymbologyId);
                return cb_getCode128UserDefinedSymbologyId;
            }

            /// <summary>
            /// Reads through the virtual property and returns a new Java string reference for the
            /// caller.
            /// </summary>
            static IntPtr n_GetCode128UserDefinedSymbologyId(IntPtr jnienv, IntPtr native__this)
            {
                Code128 __this = global::Java.Lang.Object.GetObject<Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.NewString (__this.Code128UserDefinedSymbologyId);
            }
#pragma warning restore 0169

            static Delegate cb_setCode128UserDefinedSymbologyId_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Lazily creates and caches the callback for setCode128UserDefinedSymbologyId.
            /// </summary>
            static Delegate GetSetCode128UserDefinedSymbologyId_Ljava_lang_String_Handler()
            {
                if (cb_setCode128UserDefinedSymbologyId_Ljava_lang_String_ == null)
                    cb_setCode128UserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCode128UserDefinedSymbologyId_Ljava_lang_String_);
                return cb_setCode128UserDefinedSymbologyId_Ljava_lang_String_;
            }

            /// <summary>
            /// Assigns the converted Java argument through the property so a subclass override
            /// receives it.
            /// </summary>
            static void n_SetCode128UserDefinedSymbologyId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Code128 __this = global::Java.Lang.Object.GetObject<Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The string is converted with DoNotTransfer, leaving the reference owned by the
                // JNI frame.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Code128UserDefinedSymbologyId = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID caches for this property's accessors; zero means not yet looked up.
            /// </summary>
            static IntPtr id_getCode128UserDefinedSymbologyId;
            static IntPtr id_setCode128UserDefinedSymbologyId_Ljava_lang_String_;
            /// <summary>
            /// A string property backed by the Java getter and setter of the same name, with the
            /// same dispatch and reference handling as Code128CodeMark.
            /// </summary>
            public virtual unsafe string Code128UserDefinedSymbologyId {
                [global::Android.Runtime.Register("getCode128UserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetCode128UserDefinedSymbologyIdHandler")]
                get {
                    if (id_getCode128UserDefinedSymbologyId == IntPtr.Zero)
                        id_getCode128UserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getCode128UserDefinedSymbologyId", "()Ljava/lang/String;");
                    // A subclass goes nonvirtual and resolves the method ID on every read; the
                    // returned reference is freed after conversion.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCode128UserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef)!;
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode128UserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;
                }

                [global::Android.Runtime.Register("setCode128UserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetCode128UserDefinedSymbologyId_Ljava_lang_String_Handler")]
                set {
                    if (id_setCode128UserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
                        id_setCode128UserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCode128UserDefinedSymbologyId", "(Ljava/lang/String;)V");
                    // The value becomes a Java string local reference, passed as the single JValue
                    // argument.
                    IntPtr native_value = JNIEnv.NewString (value);
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    try {
                       // The exact type calls virtually with the cached ID; a subclass calls
                       // nonvirtually on ThresholdClass.
                       if (((object) this).GetType () == ThresholdType)
                            JNIEnv.CallVoidMethod (Handle, id_setCode128UserDefinedSymbologyId_Ljava_lang_String_, __args);
                        else
                            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCode128UserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
                    } finally {
                        // The local reference is released whether or not the Java setter throws.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }
            #endregion
        }
        #endregion
    }
}
