// Stand-in for Mono.Android: the JNI bridge of Xamarin.Android. No JVM here: lookups and calls return empty values (IntPtr.Zero, 0,
// false, null) and never throw, but for the classes the device itself plays (JavaVM), whose calls it answers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass (string classname) { return JavaVM.FindClass (classname); }
        public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle) { return cachedJniClassHandle != IntPtr.Zero ? cachedJniClassHandle : (cachedJniClassHandle = JavaVM.FindClass (classname)); }
        public static IntPtr FindClass (Type type) { return IntPtr.Zero; }
        public static IntPtr GetObjectClass (IntPtr jobject) { return IntPtr.Zero; }
        public static string GetClassNameFromInstance (IntPtr jobject) { return null; }
        public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) { return false; }
        public static string GetJniName (Type type) { return null; }

        public static IntPtr GetMethodID (IntPtr kls, string name, string signature) { return JavaVM.GetMethodID (kls, name, signature); }
        /// <summary>
        /// Static and instance methods share one lookup here, unlike JNI, which looks up static
        /// methods separately; a static method ID in this stub is valid for instance calls and the
        /// reverse.
        /// </summary>
        public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) { return JavaVM.GetMethodID (kls, name, signature); }
        public static IntPtr GetFieldID (IntPtr kls, string name, string signature) { return IntPtr.Zero; }
        public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) { return IntPtr.Zero; }

        public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { return IntPtr.Zero; }
        public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { return IntPtr.Zero; }
        public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) { return IntPtr.Zero; }
        public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) { return IntPtr.Zero; }
        public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters) { return IntPtr.Zero; }
        public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) { return IntPtr.Zero; }
        public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
        public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
        public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
        public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { JavaVM.Call (jobject, jmethod, null); }
        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { JavaVM.Call (jobject, jmethod, parms); }
        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JavaVM.Call (jobject, jmethod, p); }
        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { return false; }
        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return false; }
        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return false; }
        public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) { return 0; }
        public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return 0; }
        public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return 0; }
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { return JavaVM.Call (jobject, jmethod, null); }
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return JavaVM.Call (jobject, jmethod, parms); }
        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return JavaVM.Call (jobject, jmethod, p); }

        public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
        public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
        public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
        public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return false; }
        public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return false; }
        public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return false; }
        public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return 0; }
        public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return 0; }
        public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return 0; }
        public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return IntPtr.Zero; }
        public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }
        public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return IntPtr.Zero; }

        public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { JavaVM.Call (jclass, jmethod, null); }
        public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { JavaVM.Call (jclass, jmethod, parms); }
        public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) JavaVM.Call (jclass, jmethod, p); }
        public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) { return false; }
        public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return false; }
        public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return false; }
        public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) { return 0; }
        public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return 0; }
        public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return 0; }
        public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) { return IntPtr.Zero; }
        public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }
        public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return IntPtr.Zero; }

        public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return false; }
        public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return 0; }
        public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { return 0; }
        public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return IntPtr.Zero; }
        public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return IntPtr.Zero; }
        public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { }
        public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }
        public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { }
        public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
        public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) { }

        /// <summary>
        /// Only a handle JavaVM holds as a string yields text here, and the transfer argument is
        /// ignored, whereas Xamarin reads any Java string and releases the handle as transfer says.
        /// </summary>
        public static string GetString (IntPtr value, JniHandleOwnership transfer) { return JavaVM.Get (value) as string; }
        /// <summary>
        /// Xamarin creates a Java string, but this stub returns IntPtr.Zero, so a string passed
        /// this way reaches a device method as null.
        /// </summary>
        public static IntPtr NewString (string text) { return IntPtr.Zero; }
        public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) { return null; }
        /// <summary>
        /// Xamarin makes a new local reference, but this stub hands back the object's own Handle,
        /// which is zero for a managed object never given one, unlike JValue, which assigns a
        /// handle through JavaVM.HandleOf.
        /// </summary>
        public static IntPtr ToLocalJniHandle (IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }
        /// <summary>
        /// JNI returns a separate global reference, but this stub returns the same handle.
        /// </summary>
        public static IntPtr NewGlobalRef (IntPtr jobject) { return jobject; }
        public static void DeleteGlobalRef (IntPtr jobject) { }
        public static void DeleteLocalRef (IntPtr jobject) { }
    }
}
