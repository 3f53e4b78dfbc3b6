/*
 * Wraps a Java runtime exception that carries an integer error code and a message, so it can be
 * created from C# and its values read back through JNI. The two-argument constructor builds the
 * Java object. ErrorCode and ErrorMessage call Java getters through method IDs that are cached in
 * static fields on first use, and the n_ connectors let Java reach managed overrides of those
 * getters.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
    [global::Android.Runtime.RegisterAttribute("com/intermec/aidc/SymbologyOptionsException", DoNotGenerateAcw=true)]
    public class SymbologyOptionsException : global::Java.Lang.RuntimeException {
        
        internal  new static IntPtr java_class_handle;
        internal  static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/intermec/aidc/SymbologyOptionsException", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SymbologyOptionsException); }
        }

        protected SymbologyOptionsException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_ILjava_lang_String_;
        [global::Android.Runtime.RegisterAttribute(".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe SymbologyOptionsException (int p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java object already exists and this managed peer is being
            // attached to it, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;
            // The message becomes a Java string local reference, which is deleted in finally once
            // the constructor has run or failed.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // For a managed subclass, the instance is created through the subclass's own Java
                // type so that its Java peer is made, using the signature string rather than this
                // class's cached ID.
                if (GetType () != typeof (SymbologyOptionsException)) {
                    // StartCreateInstance allocates the Java object and SetHandle binds it to this
                    // wrapper before FinishCreateInstance runs the Java constructor, so callbacks
                    // during construction can find the managed peer.
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
                    return;
                }
                // Constructor ID for <init> taking an int and a String, cached after first use.
                if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
                    id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static Delegate cb_getErrorCode;
        private static Delegate GetGetErrorCodeHandler ()
        {
            if (cb_getErrorCode == null)
                cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
            return cb_getErrorCode;
        }

        static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Intermec.Aidc.SymbologyOptionsException __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.SymbologyOptionsException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ErrorCode;
        }

        static IntPtr id_getErrorCode;
        /// <summary>
        /// Read-only: each read calls getErrorCode on the Java object, with the exact-type test
        /// choosing a virtual or nonvirtual call.
        /// </summary>
        public virtual int ErrorCode {
            [global::Android.Runtime.RegisterAttribute ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
            get {
                if (id_getErrorCode == IntPtr.Zero)
                    id_getErrorCode = JNIEnv.GetMethodID (class_ref, "getErrorCode", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getErrorCode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorCode", "()I"));
            }
        }

        static Delegate cb_getErrorMessage;
        private static Delegate GetGetErrorMessageHandler ()
        {
            if (cb_getErrorMessage == null)
                cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorMessage);
            return cb_getErrorMessage;
        }

        static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Intermec.Aidc.SymbologyOptionsException __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.SymbologyOptionsException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ErrorMessage);
        }

        static IntPtr id_getErrorMessage;
        /// <summary>
        /// Read-only string getter; GetString copies the result and releases the returned local
        /// reference.
        /// </summary>
        public virtual string ErrorMessage {
            [global::Android.Runtime.RegisterAttribute ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
            get {
                if (id_getErrorMessage == IntPtr.Zero)
                    id_getErrorMessage = JNIEnv.GetMethodID (class_ref, "getErrorMessage", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getErrorMessage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
