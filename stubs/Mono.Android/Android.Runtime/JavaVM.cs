// Stand-in for Mono.Android: the Java side as far as the device's own SDKs need one (see HoneywellAidcService): handles for
// the managed objects handed to Java and for the Java objects the device makes, the classes and methods the device plays,
// and Java's calls back into managed code by the Java name a binding's [Register] gives the method. Any other class is unknown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    internal static class JavaVM
    {
        // A class the device plays: its methods by Java name, called with the Java object (null for a static method) and the arguments.
        internal delegate object JavaMethod(object self, object[] args);

        static readonly Dictionary<string, Dictionary<string, JavaMethod>> classes = new Dictionary<string, Dictionary<string, JavaMethod>>
        {
            ["com/honeywell/aidc/AidcManager"] = HoneywellAidcService.AidcManager,
            ["com/honeywell/aidc/BarcodeReader"] = HoneywellAidcService.BarcodeReader,
            ["com/honeywell/aidc/BarcodeReadEvent"] = HoneywellAidcService.BarcodeReadEvent,
        };

        static readonly object gate = new object();
        static long next = 0x10000;
        static readonly Dictionary<IntPtr, object> java = new Dictionary<IntPtr, object>();               // class names, methods, device objects, strings
        static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference>(); // managed objects handed to Java, and wrappers
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, object> handles = new System.Runtime.CompilerServices.ConditionalWeakTable<object, object>();

        sealed class Method
        {
            public string Class, Name, Signature;
        }

        static IntPtr Add(object value)
        {
            lock (gate)
            {
                var h = new IntPtr(next++);
                java[h] = value;
                return h;
            }
        }

        public static IntPtr FindClass(string name) { return classes.ContainsKey(name) ? Add(name) : IntPtr.Zero; }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            string cls = Get(kls) as string;
            return cls != null && classes[cls].ContainsKey(name) ? Add(new Method { Class = cls, Name = name, Signature = signature }) : IntPtr.Zero;
        }

        public static object Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
            {
                if (java.TryGetValue(handle, out object value))
                    return value;
                return peers.TryGetValue(handle, out WeakReference peer) ? peer.Target : null;
            }
        }

        // The handle Java knows a managed object by: its own, or one given the first time it is handed to Java.
        public static IntPtr HandleOf(IJavaObject value)
        {
            if (value == null)
                return IntPtr.Zero;
            if (value.Handle != IntPtr.Zero)
                return value.Handle;
            lock (gate)
            {
                if (handles.TryGetValue(value, out object h))
                    return (IntPtr)h;
                var handle = new IntPtr(next++);
                handles.Add(value, handle);
                peers[handle] = new WeakReference(value);
                return handle;
            }
        }

        // A device object (or string) as Java hands it out: its handle.
        public static IntPtr ToHandle(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            lock (gate)
            {
                foreach (var e in java)
                    if (ReferenceEquals(e.Value, value))
                        return e.Key;
            }
            return Add(value);
        }

        // The managed object for a handle: the object itself when it came from managed code, else a wrapper of type T made
        // through the binding's (IntPtr, JniHandleOwnership) constructor, once per handle.
        public static T GetObject<T>(IntPtr handle) where T : class, IJavaObject
        {
            object value = Get(handle);
            if (value == null)
                return null;
            if (value is T managed)
                return managed;
            if (value is IJavaObject)
                return null;
            lock (gate)
            {
                if (peers.TryGetValue(handle, out WeakReference w) && w.Target is T wrapper)
                    return wrapper;
            }
            if (typeof(T).IsInterface || typeof(T).IsAbstract)
                return null;
            var made = (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
            lock (gate)
                peers[handle] = new WeakReference(made);
            return made;
        }

        // A call from managed code into a Java method of a class the device plays.
        public static unsafe IntPtr Call(IntPtr target, IntPtr jmethod, JValue* args)
        {
            var method = Get(jmethod) as Method;
            if (method == null)
                return IntPtr.Zero;
            string parameters = method.Signature.Substring(1, method.Signature.IndexOf(')') - 1);
            var values = new List<object>();
            for (int i = 0, n = 0; i < parameters.Length; i++, n++)
            {
                int start = i;
                while (parameters[i] == '[')
                    i++;
                if (parameters[i] == 'L')
                    i = parameters.IndexOf(';', i);
                char type = i == start ? parameters[i] : 'L';
                values.Add(type == 'Z' ? args[n].Z : type == 'I' ? args[n].I : type == 'J' ? args[n].J : Get(args[n].L));
            }
            object self = target == IntPtr.Zero || Get(target) is string ? null : Get(target);
            object result = classes[method.Class][method.Name](self, values.ToArray());
            return result is bool b ? new IntPtr(b ? 1 : 0) : ToHandle(result);
        }

        // Java calls the method registered under javaName on a managed object (a listener or callback the app handed to Java),
        // its Java arguments given to it as the managed types the method takes.
        public static void CallBack(object peer, string javaName, params object[] args)
        {
            MethodInfo method = peer.GetType().GetInterfaces()
                .SelectMany(i => i.GetMethods())
                .FirstOrDefault(m => m.GetCustomAttributes<RegisterAttribute>().Any(r => r.Name == javaName) && m.GetParameters().Length == args.Length);
            if (method == null)
                return;
            ParameterInfo[] ps = method.GetParameters();
            var values = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                MethodInfo wrap = typeof(JavaVM).GetMethod(nameof(GetObject)).MakeGenericMethod(ps[i].ParameterType);
                values[i] = args[i] is IJavaObject || args[i] == null ? args[i] : wrap.Invoke(null, new object[] { ToHandle(args[i]) });
            }
            try
            {
                method.Invoke(peer, values);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
