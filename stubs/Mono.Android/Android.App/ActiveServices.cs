// Stand-in for Mono.Android: the bound services of this process. Binding an intent finds the loaded Service class whose
// [IntentFilter] names the intent's action (or the class the intent names), creates it once on the main thread,
// calls OnCreate and OnBind, and hands the binder to each connection; the last unbind calls OnUnbind and OnDestroy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;

namespace Android.App
{
    internal static class ActiveServices
    {
        sealed class Record
        {
            public Service Service;
            public Intent Intent;
            public IBinder Binder;
            public ComponentName Name;
            public readonly List<IServiceConnection> Connections = new List<IServiceConnection>();
        }

        static readonly Dictionary<Type, Record> running = new Dictionary<Type, Record>();

        public static bool Bind(Intent intent, IServiceConnection conn, Bind flags)
        {
            Type type = Resolve(intent);
            if (type == null)
                return false;
            return new Handler(Looper.MainLooper).Post(() =>
            {
                Record r;
                if (!running.TryGetValue(type, out r))
                {
                    // Without AutoCreate this stub drops the binding and never notifies the
                    // connection; Android keeps such a binding and connects it once the service is
                    // started.
                    if ((flags & Android.Content.Bind.AutoCreate) == 0)
                        return;
                    var service = (Service)Activator.CreateInstance(type);
                    r = new Record { Service = service, Intent = intent, Name = new ComponentName(service.PackageName, type.FullName) };
                    running[type] = r;
                    service.OnCreate();
                    r.Binder = service.OnBind(intent);
                }
                r.Connections.Add(conn);
                conn.OnServiceConnected(r.Name, r.Binder);
            });
        }

        /// <summary>
        /// An unknown connection is ignored here, where Android throws IllegalArgumentException.
        /// </summary>
        public static void Unbind(IServiceConnection conn)
        {
            new Handler(Looper.MainLooper).Post(() =>
            {
                foreach (var entry in running.ToList())
                {
                    Record r = entry.Value;
                    if (!r.Connections.Remove(conn) || r.Connections.Count > 0)
                        continue;
                    running.Remove(entry.Key);
                    r.Service.OnUnbind(r.Intent);
                    r.Service.OnDestroy();
                }
            });
        }

        static Type Resolve(Intent intent)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic || !a.GetReferencedAssemblies().Any(n => n.Name == "Mono.Android"))
                    continue;
                foreach (Type t in a.GetTypes())
                {
                    if (t.IsAbstract || !typeof(Service).IsAssignableFrom(t))
                        continue;
                    if (intent.Component != null)
                    {
                        if (t.FullName == intent.Component.ClassName)
                            return t;
                        continue;
                    }
                    if (intent.Package != null && LoadedApk.For(a).PackageName != intent.Package)
                        continue;
                    // A service is found here by action alone, where Android throws
                    // IllegalArgumentException unless a service intent is explicit.
                    if (t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions != null && f.Actions.Contains(intent.Action)))
                        return t;
                }
            }
            return null;
        }
    }
}
