// Stand-in host for Android: loads an app's assembly and does the device's part, reading one command a line from stdin:
//   bind <action> [package]   bind the service whose [IntentFilter] names the action (as 007 binds the pricing service)
//   send <json>               send the bound service a Message whose Data holds the JSON's fields (number: int, true/false: bool, else string)
//   start <class>             start an activity by its class name (OnCreate, OnStart, OnResume on the main thread)
//   click <id>                click the started activity's view with that Resource.Id name
//   wait <ms>                 wait, while replies print
// Each reply the service sends back prints as "reply {json}".
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Text.Json;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidHost
{
    sealed class Connection : Java.Lang.Object, IServiceConnection
    {
        public readonly ManualResetEventSlim Connected = new ManualResetEventSlim();
        public Messenger Service;

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            Service = new Messenger(service);
            Console.WriteLine("connected " + name.PackageName + "/" + name.ClassName);
            Connected.Set();
        }

        public void OnServiceDisconnected(ComponentName name) { Service = null; }
    }

    sealed class ReplyPrinter : Java.Lang.Object, Handler.ICallback
    {
        public bool HandleMessage(Message msg)
        {
            var fields = msg.Data.KeySet().ToDictionary(k => k, k => msg.Data.Get(k));
            Console.WriteLine("reply " + JsonSerializer.Serialize(fields, new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
            return true;
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: AndroidHost <app.dll>   (commands on stdin: bind, send, start, click, wait)");
                return 2;
            }
            // The app's own assemblies and native libraries come from beside it (its .deps.json); Mono.Android is the host's.
            string appPath = System.IO.Path.GetFullPath(args[0]);
            var resolver = new AssemblyDependencyResolver(appPath);
            AssemblyLoadContext.Default.Resolving += (context, name) =>
            {
                string path = resolver.ResolveAssemblyToPath(name);
                return path == null ? null : context.LoadFromAssemblyPath(path);
            };
            AssemblyLoadContext.Default.ResolvingUnmanagedDll += (assembly, name) =>
            {
                string path = resolver.ResolveUnmanagedDllToPath(name);
                return path == null ? IntPtr.Zero : NativeLibrary.Load(path);
            };
            Assembly app = AssemblyLoadContext.Default.LoadFromAssemblyPath(appPath);
            var instrumentation = new Instrumentation();
            var replies = new HandlerThread("replies");
            replies.Start();
            var client = new Messenger(new Handler(replies.Looper, new ReplyPrinter()));
            Connection connection = null;
            Activity activity = null;
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                int space = line.IndexOf(' ');
                string command = space < 0 ? line : line.Substring(0, space);
                string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
                try
                {
                    switch (command)
                    {
                        case "bind":
                            string[] parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                            var intent = new Intent(parts[0]);
                            if (parts.Length > 1)
                                intent.SetPackage(parts[1]);
                            connection = new Connection();
                            if (!instrumentation.Context.BindService(intent, connection, Bind.AutoCreate))
                                Console.WriteLine("bind failed: no service answers " + parts[0]);
                            else
                                connection.Connected.Wait();
                            break;
                        case "send":
                            Message msg = Message.Obtain();
                            using (JsonDocument json = JsonDocument.Parse(rest))
                            {
                                foreach (JsonProperty p in json.RootElement.EnumerateObject())
                                {
                                    if (p.Value.ValueKind == JsonValueKind.Number)
                                        msg.Data.PutInt(p.Name, p.Value.GetInt32());
                                    else if (p.Value.ValueKind == JsonValueKind.True || p.Value.ValueKind == JsonValueKind.False)
                                        msg.Data.PutBoolean(p.Name, p.Value.GetBoolean());
                                    else
                                        msg.Data.PutString(p.Name, p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText());
                                }
                            }
                            msg.ReplyTo = client;
                            connection.Service.Send(msg);
                            break;
                        case "start":
                            activity = instrumentation.StartActivitySync(new Intent().SetClassName(app.GetName().Name, rest));
                            Console.WriteLine("started " + activity.GetType().FullName);
                            break;
                        case "click":
                            Type ids = app.GetTypes().First(t => t.Name == "Id" && t.DeclaringType != null && t.DeclaringType.Name == "Resource");
                            int id = (int)ids.GetField(rest).GetRawConstantValue();
                            var view = activity.FindViewById(id);
                            new Handler(Looper.MainLooper).Post(() => view.PerformClick());
                            instrumentation.WaitForIdleSync();
                            break;
                        case "wait":
                            Thread.Sleep(int.Parse(rest));
                            break;
                        case "":
                            break;
                        default:
                            Console.WriteLine("unknown command: " + command);
                            break;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
            return 0;
        }
    }
}
