// Stand-in host for Android: loads an app's assembly (and the other apps given after it, e.g. the pricing service the SFA
// app binds to) and does the device's part, reading one command a line from stdin. When the first app has a launcher
// activity (MainLauncher = true) it starts it. After each command that touches the screen, the screen prints once the app
// has settled (see Device): the activity, the dialogs and popups over it, each shown view as "<id> <Type> "<text>"".
//   screen                    print the screen again
//   type <id> <text>          type text into the view with that Resource.Id name (replaces its text; the rest of the line, may be empty)
//   click <id|text>           tap the view with that id (or showing that text) on the top window; id#n: the n-th with that id
//   row [<list id>] <n>       tap row n (from 0) of the list (of the only list shown, when no id is given)
//   back                      press the back key
//   start <class>             start an activity by its class name (full or short)
//   launch                    start the launcher activity
//   model <name>              set the device model (Android.OS.Build.Model), e.g. CT50 or "CN51 NCF"
//   gps <lat> <lon>           set the device's position (what its location providers report), e.g. gps 0.3476 32.5825
//   bind <action> [package]   bind the service whose [IntentFilter] names the action (as 007 binds the pricing service)
//   send <json>               send the bound service a Message whose Data holds the JSON's fields (number: int, true/false: bool, else string)
//   wait <ms>                 wait, while replies print
//   printer "<name>" <address> pair a Bluetooth printer (the app sees it among the bonded devices; the model is in the name, e.g. "PB31 0042")
//   printed                   print what the last print job sent to its printer (decoded as text; other control bytes as <1B>)
//   scan <text>               a barcode scan: answers the camera scan a screen has open (ZXing.Mobile), else the laser scanner's
//                             read event goes to the listener the app registered with it (CT50's Honeywell scanner, claimed)
//   photo <file>              the open camera (a MediaStore.ActionImageCapture intent started for a result) takes this image file:
//                             copied to the intent's output file, the caller gets OnActivityResult(Ok); back cancels the camera
// Each reply the service sends back prints as "reply {json}"; toasts print as "Toast: text".
using System;
using System.Linq;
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
                Console.Error.WriteLine("usage: AndroidHost <app.dll> [other-app.dll ...]   (commands on stdin: screen, type, click, row, back, start, launch, model, gps, bind, send, wait, printer, printed, scan, photo)");
                return 2;
            }
            var device = new Device(args);
            Instrumentation instrumentation = device.Instrumentation;
            var replies = new HandlerThread("replies");
            replies.Start();
            var client = new Messenger(new Handler(replies.Looper, new ReplyPrinter()));
            Connection connection = null;
            if (device.Launcher != null)
                Run(() => device.Launch(), device);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                int space = line.IndexOf(' ');
                string command = space < 0 ? line : line.Substring(0, space);
                string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
                switch (command)
                {
                    case "bind":
                        Run(() =>
                        {
                            string[] parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                            var intent = new Intent(parts[0]);
                            if (parts.Length > 1)
                                intent.SetPackage(parts[1]);
                            connection = new Connection();
                            if (!instrumentation.Context.BindService(intent, connection, Bind.AutoCreate))
                                Console.WriteLine("bind failed: no service answers " + parts[0]);
                            else
                                connection.Connected.Wait();
                        }, null);
                        break;
                    case "send":
                        Run(() =>
                        {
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
                        }, null);
                        break;
                    case "start":
                        Run(() => Console.WriteLine("started " + device.Start(rest).GetType().FullName), device);
                        break;
                    case "launch":
                        Run(() => device.Launch(), device);
                        break;
                    case "screen":
                        Run(() => { }, device);
                        break;
                    case "type":
                        {
                            int at = rest.IndexOf(' ');
                            Run(() => device.Type(at < 0 ? rest : rest.Substring(0, at), at < 0 ? "" : rest.Substring(at + 1)), device);
                        }
                        break;
                    case "click":
                        Run(() => device.Click(rest), device);
                        break;
                    case "row":
                        {
                            string[] parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                            Run(() => device.ClickRow(parts.Length > 1 ? parts[0] : null, int.Parse(parts[parts.Length - 1])), device);
                        }
                        break;
                    case "back":
                        Run(() => device.Back(), device);
                        break;
                    case "model":
                        Run(() => device.Model = rest.Trim('"'), null);
                        break;
                    case "printer":
                        {
                            int quote = rest.LastIndexOf('"');
                            Run(() => Console.WriteLine("paired " + Android.Bluetooth.BluetoothAdapter.DefaultAdapter.AddBondedDevice(rest.Substring(1, quote - 1), rest.Substring(quote + 1).Trim()).Name), null);
                        }
                        break;
                    case "printed":
                        Run(() => Console.WriteLine(Printed()), null);
                        break;
                    case "scan":
                        Run(() => device.Scan(rest), device);
                        break;
                    case "photo":
                        Run(() => device.Photo(rest), device);
                        break;
                    case "gps":
                        Run(() => device.SetPosition(rest), device);
                        break;
                    case "wait":
                        Run(() => Thread.Sleep(int.Parse(rest)), null);
                        break;
                    case "":
                        break;
                    default:
                        Console.WriteLine("unknown command: " + command);
                        break;
                }
            }
            return 0;
        }

        // The last print job as text: the printers send ASCII commands and text; other control bytes show as <1B>.
        static string Printed()
        {
            string file = Android.Bluetooth.BluetoothSocket.LastJobFile;
            if (file == null)
                return "nothing printed";
            byte[] job = System.IO.File.ReadAllBytes(file);
            var text = new System.Text.StringBuilder("printed to " + System.IO.Path.GetFileNameWithoutExtension(file) + " (" + job.Length + " bytes):\n");
            foreach (char c in System.Text.Encoding.UTF8.GetString(job))
                text.Append(c < ' ' && c != '\n' && c != '\r' && c != '\t' ? "<" + ((int)c).ToString("X2") + ">" : c.ToString());
            return text.ToString();
        }

        // Runs a command; with a device, prints the screen after it.
        static void Run(Action command, Device device)
        {
            try
            {
                command();
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
            if (device != null)
                Console.Write(device.Screen());
        }
    }
}
