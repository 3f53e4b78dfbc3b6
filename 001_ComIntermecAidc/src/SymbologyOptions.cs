/*
 * Exposes a Java options object to C# through JNI: a preamble string, a postamble string, an
 * integer identifier setting and a static tag string. Each accessor resolves a JNI field or method
 * ID on first use, keeps it in a static field shared by all instances, and then calls the Java
 * getter, setter or field on the wrapped handle, converting strings between managed and Java form.
 * When the instance is a managed subclass, calls go nonvirtually to the Java class's own
 * implementation. The static n_ connector methods, found through the handler names in the Register
 * attributes, let Java reach managed overrides. The nested classes hold only constants mirroring
 * Java static fields, each with its own class lookup.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
    /// <summary>
    /// Register ties this type to the Java class by its JNI name; DoNotGenerateAcw means no Java
    /// callable wrapper is emitted for it, so the existing Java class is used as it is.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/intermec/aidc/SymbologyOptions", DoNotGenerateAcw=true)]
    public class SymbologyOptions : global::Java.Lang.Object {
        // This type does not appear to be abstract, but has no constructors.
        
        static IntPtr tag_jfieldId;

        /// <summary>
        /// Reads and writes a static String field on the Java class, so the value is shared by
        /// every instance and by any Java code that uses the field.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("tag")]
        protected static string Tag {
            get {
                if (tag_jfieldId == IntPtr.Zero)
                    tag_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "tag", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, tag_jfieldId);
                // GetString copies the Java string into a managed string and, with
                // TransferLocalRef, releases the local reference returned by GetStaticObjectField,
                // so repeated reads do not fill the JNI local reference table.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (tag_jfieldId == IntPtr.Zero)
                    tag_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "tag", "Ljava/lang/String;");
                // NewString makes a Java string local reference that SetStaticField only reads.
                // The finally block deletes it even if the set throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetStaticField (class_ref, tag_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Cached JNI class reference that FindClass fills on the first use of class_ref. The new
        /// modifier hides the base class field of the same name, so this type keeps its own lookup.
        /// </summary>
        internal  new static IntPtr java_class_handle;
        internal  static IntPtr class_ref {
            get {
                // FindClass resolves the class by its JNI name only while java_class_handle is
                // zero and stores the result there, so later calls return the cached handle.
                return JNIEnv.FindClass ("com/intermec/aidc/SymbologyOptions", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together let the accessors below tell whether the
        /// instance is exactly this class; a differing runtime type means a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SymbologyOptions); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over the
        /// reference or leaves it with the caller. The runtime uses this path to make managed peers
        /// for Java objects.
        /// </summary>
        protected SymbologyOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Kept in a static field so the delegate is made only once and stays reachable while Java
        /// holds the native callback built from it.
        /// </summary>
        static Delegate cb_getPostamble;
        /// <summary>
        /// Named in the Register attribute on the Postamble getter. It supplies the native callback
        /// used when Java calls getPostamble on an instance whose managed type overrides Postamble.
        /// </summary>
        private static Delegate GetGetPostambleHandler ()
        {
            if (cb_getPostamble == null)
                cb_getPostamble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostamble);
            return cb_getPostamble;
        }

        /// <summary>
        /// Entry point from Java: finds the managed peer for native__this and returns its Postamble
        /// as a Java string.
        /// </summary>
        static IntPtr n_GetPostamble (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the this reference belongs to the calling JNI frame and must
            // not be released here.
            global::Com.Intermec.Aidc.SymbologyOptions __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.SymbologyOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The new local reference becomes the Java method result, and JNI frees it when the
            // native frame returns.
            return JNIEnv.NewString (__this.Postamble);
        }

        static Delegate cb_setPostamble_Ljava_lang_String_;
        private static Delegate GetSetPostamble_Ljava_lang_String_Handler ()
        {
            if (cb_setPostamble_Ljava_lang_String_ == null)
                cb_setPostamble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPostamble_Ljava_lang_String_);
            return cb_setPostamble_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java for setPostamble: converts the Java string argument to managed
        /// form and assigns it through the virtual property, so a managed override runs.
        /// </summary>
        static void n_SetPostamble_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Intermec.Aidc.SymbologyOptions __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.SymbologyOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer: the argument reference is owned by the calling Java frame.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Postamble = p0;
        }

        /// <summary>
        /// Method IDs for getPostamble and setPostamble. They are resolved against class_ref on
        /// first use and shared by all instances.
        /// </summary>
        static IntPtr id_getPostamble;
        static IntPtr id_setPostamble_Ljava_lang_String_;
        /// <summary>
        /// Virtual so managed subclasses can override it. Each accessor calls into the wrapped Java
        /// object rather than storing the value in C#.
        /// </summary>
        public unsafe virtual string Postamble {
            [global::Android.Runtime.RegisterAttribute ("getPostamble", "()Ljava/lang/String;", "GetGetPostambleHandler")]
            get {
                if (id_getPostamble == IntPtr.Zero)
                    id_getPostamble = JNIEnv.GetMethodID (class_ref, "getPostamble", "()Ljava/lang/String;");
				// When the runtime type is exactly SymbologyOptions, a normal virtual Java call is
				// made. Otherwise a managed subclass is calling, for example an override that
				// calls base.Postamble. A virtual call would then reach the subclass's Java peer
				// and route back into that override again and again, so the nonvirtual call runs
				// the Java class's own getPostamble instead.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPostamble), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPostamble", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.RegisterAttribute ("setPostamble", "(Ljava/lang/String;)V", "GetSetPostamble_Ljava_lang_String_Handler")]
            set {
                if (id_setPostamble_Ljava_lang_String_ == IntPtr.Zero)
                    id_setPostamble_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPostamble", "(Ljava/lang/String;)V");
                // The Java string made from value must be freed after the call, hence the
                // try/finally around the call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // One stack-allocated JValue slot carries the string reference as the only
                    // argument. It is valid only inside this block, which is why the call is made
                    // here.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Same exact-type test as the getter, choosing between a virtual and a
                    // nonvirtual setPostamble call.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setPostamble_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPostamble", "(Ljava/lang/String;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Preamble mirrors Postamble: the same cached delegate, connector and method-ID pattern,
        /// applied to getPreamble and setPreamble.
        /// </summary>
        static Delegate cb_getPreamble;
        private static Delegate GetGetPreambleHandler ()
        {
            if (cb_getPreamble == null)
                cb_getPreamble = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreamble);
            return cb_getPreamble;
        }

        /// <summary>
        /// Called from Java for getPreamble on a managed subclass. The new string reference it
        /// returns is handed to Java as the result.
        /// </summary>
        static IntPtr n_GetPreamble (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Intermec.Aidc.SymbologyOptions __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.SymbologyOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Preamble);
        }

        static Delegate cb_setPreamble_Ljava_lang_String_;
        private static Delegate GetSetPreamble_Ljava_lang_String_Handler ()
        {
            if (cb_setPreamble_Ljava_lang_String_ == null)
                cb_setPreamble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreamble_Ljava_lang_String_);
            return cb_setPreamble_Ljava_lang_String_;
        }

        static void n_SetPreamble_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Resolves the managed peer and assigns the converted argument through the virtual
            // setter, as the Postamble connector does.
            global::Com.Intermec.Aidc.SymbologyOptions __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.SymbologyOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Preamble = p0;
        }

        static IntPtr id_getPreamble;
        static IntPtr id_setPreamble_Ljava_lang_String_;
        /// <summary>
        /// Reads and writes go to the Java object each time, so values that Java code sets are seen
        /// here too.
        /// </summary>
        public unsafe virtual string Preamble {
            [global::Android.Runtime.RegisterAttribute ("getPreamble", "()Ljava/lang/String;", "GetGetPreambleHandler")]
            get {
                if (id_getPreamble == IntPtr.Zero)
                    id_getPreamble = JNIEnv.GetMethodID (class_ref, "getPreamble", "()Ljava/lang/String;");
				// Exact-type test: a virtual Java call for a plain SymbologyOptions, and a
				// nonvirtual call to the Java class's own getPreamble when a managed subclass
				// calls its base.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPreamble), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreamble", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.RegisterAttribute ("setPreamble", "(Ljava/lang/String;)V", "GetSetPreamble_Ljava_lang_String_Handler")]
            set {
                if (id_setPreamble_Ljava_lang_String_ == IntPtr.Zero)
                    id_setPreamble_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPreamble", "(Ljava/lang/String;)V");
                // The local reference created here is deleted in finally after the Java call,
                // whichever branch ran.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setPreamble_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreamble", "(Ljava/lang/String;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Connector plumbing for the int-valued identifier methods. Ints cross JNI by value, so no
        /// local references are created or deleted along this path.
        /// </summary>
        static Delegate cb_getSymbologyIdentifier;
        private static Delegate GetGetSymbologyIdentifierHandler ()
        {
            if (cb_getSymbologyIdentifier == null)
                cb_getSymbologyIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSymbologyIdentifier);
            return cb_getSymbologyIdentifier;
        }

        /// <summary>
        /// Returns the managed override's result straight to Java as a jint.
        /// </summary>
        static int n_GetSymbologyIdentifier (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Intermec.Aidc.SymbologyOptions __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.SymbologyOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetSymbologyIdentifier ();
        }

        static IntPtr id_getSymbologyIdentifier;
        [global::Android.Runtime.RegisterAttribute ("getSymbologyIdentifier", "()I", "GetGetSymbologyIdentifierHandler")]
        public unsafe virtual int GetSymbologyIdentifier ()
        {
            if (id_getSymbologyIdentifier == IntPtr.Zero)
                id_getSymbologyIdentifier = JNIEnv.GetMethodID (class_ref, "getSymbologyIdentifier", "()I");
			// Same exact-type dispatch as the string accessors, so a managed override calling its
			// base reaches the Java implementation and not itself.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getSymbologyIdentifier);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSymbologyIdentifier", "()I"));
        }

        static Delegate cb_setSymbologyIdentifier_I;
        private static Delegate GetSetSymbologyIdentifier_IHandler ()
        {
            if (cb_setSymbologyIdentifier_I == null)
                cb_setSymbologyIdentifier_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSymbologyIdentifier_I);
            return cb_setSymbologyIdentifier_I;
        }

        /// <summary>
        /// Java-side entry for setSymbologyIdentifier: passes p0 unchanged to the virtual method,
        /// so a managed override receives it.
        /// </summary>
        static void n_SetSymbologyIdentifier_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Intermec.Aidc.SymbologyOptions __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.SymbologyOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSymbologyIdentifier (p0);
        }

        static IntPtr id_setSymbologyIdentifier_I;
        [global::Android.Runtime.RegisterAttribute ("setSymbologyIdentifier", "(I)V", "GetSetSymbologyIdentifier_IHandler")]
        public unsafe virtual void SetSymbologyIdentifier (int p0)
        {
            if (id_setSymbologyIdentifier_I == IntPtr.Zero)
                id_setSymbologyIdentifier_I = JNIEnv.GetMethodID (class_ref, "setSymbologyIdentifier", "(I)V");
            // The int goes into a single stack JValue with no conversion or range check, so any
            // int reaches the Java setter.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setSymbologyIdentifier_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSymbologyIdentifier", "(I)V"), __args);
        }
        
        /// <summary>
        /// Holder for sbyte constants that mirror the Java nested class Fid. C# const values are
        /// compiled into callers, so the class itself is needed only to wrap a Java instance.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/intermec/aidc/SymbologyOptions$Fid", DoNotGenerateAcw=true)]
        public class Fid : global::Java.Lang.Object {
            
            /// <summary>
            /// Each Register name gives the Java static field that the constant mirrors. The values
            /// are signed bytes, so some of them are negative.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("POSTAMBLE")]
            public const sbyte Postamble = (sbyte) -63;
            
            [global::Android.Runtime.RegisterAttribute("PREAMBLE")]
            public const sbyte Preamble = (sbyte) -64;
            
            [global::Android.Runtime.RegisterAttribute("SYMBOLOGY_IDENTIFIER")]
            public const sbyte SymbologyIdentifier = (sbyte) 64;
            
            /// <summary>
            /// Each nested class keeps its own cached class reference, looked up by its JNI name
            /// with the $ separator that Java uses for nested classes.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/intermec/aidc/SymbologyOptions$Fid", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Fid); }
            }

            /// <summary>
            /// Wraps existing Java references only; no constructor here creates a new Java Fid from
            /// C#.
            /// </summary>
            protected Fid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

        }
        
        /// <summary>
        /// Holds one sbyte constant mirroring the Java field MESSAGE_FORMAT. The rest is the same
        /// class lookup and wrapping as the other nested classes.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/intermec/aidc/SymbologyOptions$SymbOptGid", DoNotGenerateAcw=true)]
        public class SymbOptGid : global::Java.Lang.Object {
            
            [global::Android.Runtime.RegisterAttribute("MESSAGE_FORMAT")]
            public const sbyte MessageFormat = (sbyte) 96;
            
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/intermec/aidc/SymbologyOptions$SymbOptGid", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (SymbOptGid); }
            }

            protected SymbOptGid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

        }
        
        /// <summary>
        /// Integer constants, each mirroring the Java static field named in its Register attribute.
        /// The values are not in name order and some numbers are skipped, so look a value up by its
        /// name rather than by its position.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/intermec/aidc/SymbologyOptions$SymbologyId", DoNotGenerateAcw=true)]
        public class SymbologyId : global::Java.Lang.Object {
            
            /// <summary>
            /// All is 0, which differs from every other value in this class; those are all
            /// positive.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("ALL")]
            public const int All = (int) 0;
            
            [global::Android.Runtime.RegisterAttribute("AUSTRALIAN_POST")]
            public const int AustralianPost = (int) 65;
            
            [global::Android.Runtime.RegisterAttribute("AZTEC")]
            public const int Aztec = (int) 74;
            
            [global::Android.Runtime.RegisterAttribute("BPO")]
            public const int Bpo = (int) 63;
            
            [global::Android.Runtime.RegisterAttribute("CANADA_POST")]
            public const int CanadaPost = (int) 64;
            
            [global::Android.Runtime.RegisterAttribute("CHINA_POST")]
            public const int ChinaPost = (int) 68;
            
            [global::Android.Runtime.RegisterAttribute("CODABAR")]
            public const int Codabar = (int) 19;
            
            [global::Android.Runtime.RegisterAttribute("CODABLOCK_A")]
            public const int CodablockA = (int) 30;
            
            [global::Android.Runtime.RegisterAttribute("CODABLOCK_F")]
            public const int CodablockF = (int) 31;
            
            [global::Android.Runtime.RegisterAttribute("CODE11")]
            public const int Code11 = (int) 26;
            
            [global::Android.Runtime.RegisterAttribute("CODE128")]
            public const int Code128 = (int) 23;
            
            [global::Android.Runtime.RegisterAttribute("CODE39")]
            public const int Code39 = (int) 13;
            
            [global::Android.Runtime.RegisterAttribute("CODE93")]
            public const int Code93 = (int) 25;
            
            [global::Android.Runtime.RegisterAttribute("DATA_MATRIX")]
            public const int DataMatrix = (int) 40;
            
            [global::Android.Runtime.RegisterAttribute("DUTCH_POST")]
            public const int DutchPost = (int) 67;
            
            [global::Android.Runtime.RegisterAttribute("EAN13")]
            public const int Ean13 = (int) 1;
            
            [global::Android.Runtime.RegisterAttribute("EAN13_ADD_ON_2")]
            public const int Ean13AddOn2 = (int) 5;
            
            [global::Android.Runtime.RegisterAttribute("EAN13_ADD_ON_5")]
            public const int Ean13AddOn5 = (int) 9;
            
            [global::Android.Runtime.RegisterAttribute("EAN13_COMPOSITE_C_CA")]
            public const int Ean13CompositeCCa = (int) 47;
            
            [global::Android.Runtime.RegisterAttribute("EAN13_COMPOSITE_C_CB")]
            public const int Ean13CompositeCCb = (int) 55;
            
            [global::Android.Runtime.RegisterAttribute("EAN8")]
            public const int Ean8 = (int) 2;
            
            [global::Android.Runtime.RegisterAttribute("EAN8_COMPOSITE_C_CA")]
            public const int Ean8CompositeCCa = (int) 48;
            
            [global::Android.Runtime.RegisterAttribute("EAN8_COMPOSITE_C_CB")]
            public const int Ean8CompositeCCb = (int) 56;
            
            [global::Android.Runtime.RegisterAttribute("EAN_8_ADD_ON_2")]
            public const int Ean8AddOn2 = (int) 6;
            
            [global::Android.Runtime.RegisterAttribute("EAN_8_ADD_ON_5")]
            public const int Ean8AddOn5 = (int) 10;
            
            [global::Android.Runtime.RegisterAttribute("GS1_COMPOSITE_128_COMPOSITE_C_CA")]
            public const int Gs1Composite128CompositeCCa = (int) 46;
            
            [global::Android.Runtime.RegisterAttribute("GS1_DATABAR_EXPANDED")]
            public const int Gs1DatabarExpanded = (int) 39;
            
            [global::Android.Runtime.RegisterAttribute("GS1_DATABAR_EXPANDED_COMPOSITE_C_CA")]
            public const int Gs1DatabarExpandedCompositeCCa = (int) 45;
            
            [global::Android.Runtime.RegisterAttribute("GS1_DATABAR_EXPANDED_COMPOSITE_C_CB")]
            public const int Gs1DatabarExpandedCompositeCCb = (int) 53;
            
            [global::Android.Runtime.RegisterAttribute("GS1_DATABAR_LIMITED")]
            public const int Gs1DatabarLimited = (int) 38;
            
            [global::Android.Runtime.RegisterAttribute("GS1_DATABAR_LIMITED_COMPOSITE_C_CA")]
            public const int Gs1DatabarLimitedCompositeCCa = (int) 44;
            
            [global::Android.Runtime.RegisterAttribute("GS1_DATABAR_LIMITED_COMPOSITE_C_CB")]
            public const int Gs1DatabarLimitedCompositeCCb = (int) 52;
            
            [global::Android.Runtime.RegisterAttribute("GS1_DATABAR_OMNI_DIRECTIONAL")]
            public const int Gs1DatabarOmniDirectional = (int) 37;
            
            [global::Android.Runtime.RegisterAttribute("GS1_DATABAR_OMNI_DIRECTIONAL_COMPOSITE_C_CA")]
            public const int Gs1DatabarOmniDirectionalCompositeCCa = (int) 43;
            
            [global::Android.Runtime.RegisterAttribute("GS1_DATABAR_OMNI_DIRECTIONAL_COMPOSITE_C_CB")]
            public const int Gs1DatabarOmniDirectionalCompositeCCb = (int) 51;
            
            [global::Android.Runtime.RegisterAttribute("GS1_FOR_128")]
            public const int Gs1For128 = (int) 34;
            
            [global::Android.Runtime.RegisterAttribute("GS1_FOR_128_COMPOSITE_C_CB")]
            public const int Gs1For128CompositeCCb = (int) 54;
            
            [global::Android.Runtime.RegisterAttribute("GS1_FOR_COMPOSITE_C_CC")]
            public const int Gs1ForCompositeCCc = (int) 59;
            
            [global::Android.Runtime.RegisterAttribute("HAN_XIN")]
            public const int HanXin = (int) 80;
            
            [global::Android.Runtime.RegisterAttribute("INFOMAIL")]
            public const int Infomail = (int) 76;
            
            [global::Android.Runtime.RegisterAttribute("INTERLEAVED_2_OF_5")]
            public const int Interleaved2Of5 = (int) 15;
            
            [global::Android.Runtime.RegisterAttribute("ISBN")]
            public const int Isbn = (int) 60;
            
            [global::Android.Runtime.RegisterAttribute("ISBT_128")]
            public const int Isbt128 = (int) 35;
            
            [global::Android.Runtime.RegisterAttribute("ISMN")]
            public const int Ismn = (int) 72;
            
            [global::Android.Runtime.RegisterAttribute("ISSN")]
            public const int Issn = (int) 73;
            
            [global::Android.Runtime.RegisterAttribute("JAPAN_POST")]
            public const int JapanPost = (int) 66;
            
            [global::Android.Runtime.RegisterAttribute("KOREAN_POST")]
            public const int KoreanPost = (int) 69;
            
            [global::Android.Runtime.RegisterAttribute("MATRIX_2_OF_5")]
            public const int Matrix2Of5 = (int) 17;
            
            [global::Android.Runtime.RegisterAttribute("MAXICODE")]
            public const int Maxicode = (int) 42;
            
            [global::Android.Runtime.RegisterAttribute("MICRO_PDF")]
            public const int MicroPdf = (int) 36;
            
            [global::Android.Runtime.RegisterAttribute("MSI")]
            public const int Msi = (int) 21;
            
            [global::Android.Runtime.RegisterAttribute("PDF417")]
            public const int Pdf417 = (int) 33;
            
            [global::Android.Runtime.RegisterAttribute("PLANET")]
            public const int Planet = (int) 62;
            
            [global::Android.Runtime.RegisterAttribute("PLESSEY")]
            public const int Plessey = (int) 22;
            
            [global::Android.Runtime.RegisterAttribute("POSTNET")]
            public const int Postnet = (int) 61;
            
            [global::Android.Runtime.RegisterAttribute("QR_CODE")]
            public const int QrCode = (int) 41;
            
            [global::Android.Runtime.RegisterAttribute("STANDARD_2_OF_5")]
            public const int Standard2Of5 = (int) 16;
            
            [global::Android.Runtime.RegisterAttribute("SWEDEN_POST")]
            public const int SwedenPost = (int) 75;
            
            [global::Android.Runtime.RegisterAttribute("TELEPEN")]
            public const int Telepen = (int) 27;
            
            [global::Android.Runtime.RegisterAttribute("TLC39")]
            public const int Tlc39 = (int) 70;
            
            [global::Android.Runtime.RegisterAttribute("TRIOPTIC")]
            public const int Trioptic = (int) 71;
            
            [global::Android.Runtime.RegisterAttribute("UPCA")]
            public const int Upca = (int) 3;
            
            [global::Android.Runtime.RegisterAttribute("UPCA_ADD_ON_2")]
            public const int UpcaAddOn2 = (int) 7;
            
            [global::Android.Runtime.RegisterAttribute("UPCA_ADD_ON_5")]
            public const int UpcaAddOn5 = (int) 11;
            
            [global::Android.Runtime.RegisterAttribute("UPCA_COMPOSITE_C_CA")]
            public const int UpcaCompositeCCa = (int) 49;
            
            [global::Android.Runtime.RegisterAttribute("UPCA_COMPOSITE_C_CB")]
            public const int UpcaCompositeCCb = (int) 57;
            
            [global::Android.Runtime.RegisterAttribute("UPCE")]
            public const int Upce = (int) 4;
            
            [global::Android.Runtime.RegisterAttribute("UPCE_ADD_ON_2")]
            public const int UpceAddOn2 = (int) 8;
            
            [global::Android.Runtime.RegisterAttribute("UPCE_ADD_ON_5")]
            public const int UpceAddOn5 = (int) 12;
            
            [global::Android.Runtime.RegisterAttribute("UPCE_COMPOSITE_C_CA")]
            public const int UpceCompositeCCa = (int) 50;
            
            [global::Android.Runtime.RegisterAttribute("UPCE_COMPOSITE_C_CB")]
            public const int UpceCompositeCCb = (int) 58;
            
            /// <summary>
            /// The lookup, threshold and wrapping members below match those of the other nested
            /// classes.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/intermec/aidc/SymbologyOptions$SymbologyId", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (SymbologyId); }
            }

            protected SymbologyId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

        }
        
        /// <summary>
        /// Four int constants, 0 through 3, named by the Java fields in their Register attributes.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/intermec/aidc/SymbologyOptions$SymbologyIdentifier", DoNotGenerateAcw=true)]
        public class SymbologyIdentifier : global::Java.Lang.Object {
            
            [global::Android.Runtime.RegisterAttribute("AIM_ISO_IEC_STANDARD")]
            public const int AimIsoIecStandard = (int) 2;
            
            [global::Android.Runtime.RegisterAttribute("CODE_MARK")]
            public const int CodeMark = (int) 1;
            
            [global::Android.Runtime.RegisterAttribute("DISABLE")]
            public const int Disable = (int) 0;
            
            [global::Android.Runtime.RegisterAttribute("USER_DEFINED")]
            public const int UserDefined = (int) 3;
            
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/intermec/aidc/SymbologyOptions$SymbologyIdentifier", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (SymbologyIdentifier); }
            }

            /// <summary>
            /// Wraps an existing Java reference only, like the other nested classes.
            /// </summary>
            protected SymbologyIdentifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

        }
        
    }
}
