// Stand-in host for Android: the device's part for a loaded app, as a user meets it. It loads the app (and any other app
// it binds to, e.g. the pricing service beside the SFA app), starts activities, prints the screen (the top activity and
// the dialogs and popup windows over it: shown views with their id, type and text; list rows as the adapter gives them)
// and takes the user's input on the top window: text typed into a view, a tap on a view or a list row, the back key.
// Everything the app does runs on the stand-in's main thread, as on Android; the device waits for it to settle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public sealed class Device
    {
        readonly List<AssemblyDependencyResolver> resolvers = new List<AssemblyDependencyResolver>();
        int toastsSeen;

        /// <summary>Loads the apps (the first is the one the device runs; the others are installed beside it).</summary>
        public Device(params string[] appPaths)
        {
            AssemblyLoadContext.Default.Resolving += (context, name) =>
            {
                string path = resolvers.Select(r => r.ResolveAssemblyToPath(name)).FirstOrDefault(p => p != null);
                return path == null ? null : context.LoadFromAssemblyPath(path);
            };
            AssemblyLoadContext.Default.ResolvingUnmanagedDll += (assembly, name) =>
            {
                string path = resolvers.Select(r => r.ResolveUnmanagedDllToPath(name)).FirstOrDefault(p => p != null);
                return path == null ? IntPtr.Zero : NativeLibrary.Load(path);
            };
            var apps = new List<Assembly>();
            foreach (string p in appPaths)
            {
                string appPath = System.IO.Path.GetFullPath(p);
                resolvers.Add(new AssemblyDependencyResolver(appPath));
                AssemblyName name = AssemblyName.GetAssemblyName(appPath);
                apps.Add(AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name.Name)
                    ?? AssemblyLoadContext.Default.LoadFromAssemblyPath(appPath));
            }
            App = apps[0];
            Instrumentation = new Instrumentation();
        }

        /// <summary>A device for apps already loaded in this process (tests), the first being the one it runs.</summary>
        public Device(Assembly app)
        {
            App = app;
            Instrumentation = new Instrumentation();
        }

        public Assembly App { get; private set; }

        public Instrumentation Instrumentation { get; private set; }

        /// <summary>The device model (Android.OS.Build.Model).</summary>
        public string Model
        {
            get { return Build.Model; }
            set { Build.Model = value; }
        }

        public Activity CurrentActivity { get { return ActivityThread.Top; } }

        /// <summary>Sets the device's position, "LAT LON" in degrees: what its location providers report from now on.</summary>
        public void SetPosition(string latLon)
        {
            string[] parts = latLon.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var fix = new Android.Locations.Location(Android.Locations.LocationManager.GpsProvider)
            {
                Latitude = double.Parse(parts[0], System.Globalization.CultureInfo.InvariantCulture),
                Longitude = double.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture),
            };
            var manager = (Android.Locations.LocationManager)Instrumentation.Context.GetSystemService(Context.LocationService);
            manager.SetTestProviderLocation(Android.Locations.LocationManager.GpsProvider, fix);
            Settle();
        }

        /// <summary>The texts of the toasts shown so far.</summary>
        public List<string> Toasts { get { lock (Toast.Shown) return Toast.Shown.ToList(); } }

        /// <summary>The activity class the app's manifest marks as its launcher (MainLauncher = true).</summary>
        public Type Launcher
        {
            get { return App.GetTypes().FirstOrDefault(t => t.GetCustomAttributes<ActivityAttribute>().Any(a => a.MainLauncher)); }
        }

        /// <summary>Starts the launcher activity, as the home screen's icon does.</summary>
        public Activity Launch()
        {
            Type launcher = Launcher;
            if (launcher == null)
                throw new InvalidOperationException(App.GetName().Name + " has no launcher activity");
            var intent = new Intent(Intent.ActionMain).SetClassName(LoadedApkName(), launcher.FullName);
            Activity a = Instrumentation.StartActivitySync(intent);
            Settle();
            return a;
        }

        /// <summary>Starts an activity of the app by its class name (full, or the class's own name).</summary>
        public Activity Start(string className)
        {
            Type type = App.GetType(className, false) ?? App.GetTypes().FirstOrDefault(t => t.Name == className && typeof(Activity).IsAssignableFrom(t));
            if (type == null)
                throw new InvalidOperationException("no activity class " + className + " in " + App.GetName().Name);
            Activity a = Instrumentation.StartActivitySync(new Intent().SetClassName(LoadedApkName(), type.FullName));
            Settle();
            return a;
        }

        string LoadedApkName() { return LoadedApk.For(App).PackageName; }

        /// <summary>Types text into the view with this id on the top window (it replaces the view's text).</summary>
        public void Type(string id, string text)
        {
            OnMain(() =>
            {
                View view = Find(id);
                var edit = view as TextView;
                if (edit == null)
                    throw new InvalidOperationException(id + " is a " + view.GetType().Name + ", not a text field");
                if (!edit.Enabled)
                    throw new InvalidOperationException(id + " is disabled");
                edit.RequestFocus();
                edit.Text = text;
            });
            Settle();
        }

        /// <summary>Taps the view with this id on the top window (or, with no id given, the view showing this text).</summary>
        public void Click(string idOrText)
        {
            OnMain(() =>
            {
                View view = Find(idOrText);
                if (!view.Enabled)
                    throw new InvalidOperationException(idOrText + " is disabled");
                // A tap on a text field gives it the focus first, as a touch does.
                if (view is EditText && !view.IsFocused)
                    view.RequestFocus();
                // A tap on a list row's content that answers no tap itself is a tap on the row.
                View row = view;
                while (!row.HasOnClickListeners && row.Parent != null && !(row.Parent is AdapterView))
                    row = row.Parent;
                if (!view.HasOnClickListeners && row.Parent is AdapterView)
                    ((AdapterView)row.Parent).PerformRowClick(row.Parent.IndexOfChild(row));
                else
                    view.PerformClick();
            });
            Settle();
        }

        /// <summary>Taps row n (from 0) of the list with this id on the top window, or of its only list when id is null.</summary>
        public void ClickRow(string listId, int row)
        {
            OnMain(() =>
            {
                AdapterView list;
                if (listId != null)
                    list = Find(listId) as AdapterView ?? throw new InvalidOperationException(listId + " is not a list");
                else
                {
                    var lists = Shown(TopWindowRoot()).OfType<AdapterView>().ToList();
                    if (lists.Count != 1)
                        throw new InvalidOperationException(lists.Count + " lists on the screen: name one");
                    list = lists[0];
                }
                list.PerformRowClick(row);
            });
            Settle();
        }

        /// <summary>A barcode scan of this text: the open camera scan takes it, else the laser scanner reads it (see DeviceInput).</summary>
        public void Scan(string text)
        {
            if (DeviceInput.Scan(text) == null)
                throw new InvalidOperationException("no camera scan is open and no scanner is claimed");
            Settle();
        }

        /// <summary>The open camera takes this image file as its picture.</summary>
        public void Photo(string file)
        {
            if (!System.IO.File.Exists(file))
                throw new InvalidOperationException("no file " + file);
            if (!DeviceInput.Photo(file))
                throw new InvalidOperationException("the camera is not open");
            Settle();
        }

        /// <summary>The back key: closes the camera when it is open, cancels the top dialog (if cancelable) or popup, else goes to the top activity.</summary>
        public void Back()
        {
            OnMain(() =>
            {
                object top = TopWindow();
                if (DeviceInput.CameraOpen)
                    DeviceInput.CancelCamera();
                else if (top is Dialog)
                    ((Dialog)top).OnBackPressed();
                else if (top is PopupWindow)
                    ((PopupWindow)top).Dismiss();
                else if (CurrentActivity != null)
                    CurrentActivity.OnBackPressed();
            });
            Settle();
        }

        /// <summary>Finishes every activity, top first, as when the app's task is closed.</summary>
        public void Stop()
        {
            OnMain(() =>
            {
                foreach (Activity a in ActivityThread.Activities.AsEnumerable().Reverse())
                    a.FinishNow();
            });
            Instrumentation.WaitForIdleSync();
        }

        /// <summary>Waits until the app is idle: nothing due on the main thread, and no progress bar shown, for a moment.</summary>
        public void Settle(int maxMilliseconds = 60000)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            string last = null;
            int quiet = 0;
            while (clock.ElapsedMilliseconds < maxMilliseconds)
            {
                Instrumentation.WaitForIdleSync();
                string now = null;
                bool busy = false;
                OnMain(() =>
                {
                    now = Describe();
                    busy = Shown(TopWindowRoot()).Any(v => v is ProgressBar && ((ProgressBar)v).Indeterminate);
                });
                quiet = now == last && !busy ? quiet + 1 : 0;
                if (quiet >= 3)
                    return;
                last = now;
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits until the condition holds (checked on the main thread) or the time is up; says which.</summary>
        public bool WaitFor(Func<bool> condition, int maxMilliseconds = 60000)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            while (true)
            {
                Instrumentation.WaitForIdleSync();
                bool holds = false;
                OnMain(() => holds = condition());
                if (holds)
                    return true;
                if (clock.ElapsedMilliseconds > maxMilliseconds)
                    return false;
                Thread.Sleep(100);
            }
        }

        /// <summary>The screen as text: the top activity, then each window shown over it, then the toasts shown since the last look.</summary>
        public string Screen()
        {
            string text = null;
            OnMain(() => text = Describe());
            var toasts = Toasts;
            var sb = new StringBuilder(text);
            for (; toastsSeen < toasts.Count; toastsSeen++)
                sb.Append("toast \"").Append(toasts[toastsSeen]).Append("\"\n");
            return sb.ToString();
        }

        /// <summary>The text of the top dialog's views (title, message, buttons), or null when no dialog shows.</summary>
        public string DialogText()
        {
            string text = null;
            OnMain(() =>
            {
                var dialog = TopWindow() as Dialog;
                if (dialog != null)
                    text = string.Join("\n", Shown(dialog.ContentView).OfType<TextView>().Select(t => t.Text).Where(t => !string.IsNullOrEmpty(t)));
            });
            return text;
        }

        /// <summary>The view with this id (or showing this text) on the top window, for a test to read.</summary>
        public View View(string idOrText)
        {
            View view = null;
            OnMain(() => view = Find(idOrText));
            return view;
        }

        // ---- on the main thread ----

        string Describe()
        {
            var sb = new StringBuilder();
            Activity activity = CurrentActivity;
            if (activity == null)
                return "no activity (the app is not running)\n";
            sb.Append("activity ").Append(activity.GetType().FullName).Append('\n');
            if (DeviceInput.CameraOpen || DeviceInput.CameraScanOpen)
                sb.Append(DeviceInput.CameraOpen ? "camera open over it (photo FILE, back)\n" : "camera scan open over it (scan TEXT)\n");
            Print(sb, activity.ContentView, 1);
            foreach (var window in Windows())
            {
                if (window is Dialog)
                {
                    var dialog = (Dialog)window;
                    sb.Append("dialog ").Append(dialog.GetType().Name);
                    if (dialog.Title != null)
                        sb.Append(" \"").Append(dialog.Title).Append('"');
                    sb.Append('\n');
                    Print(sb, dialog.ContentView, 1);
                }
                else
                {
                    sb.Append("popup\n");
                    Print(sb, ((PopupWindow)window).ContentView, 1);
                }
            }
            return sb.ToString();
        }

        void Print(StringBuilder sb, View view, int depth)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                return;
            string name = IdName(view);
            var text = view as TextView;
            var compound = view as CompoundButton;
            var list = view as AdapterView;
            bool show = IsPrinted(view);
            if (show)
            {
                sb.Append(' ', depth * 2).Append(name ?? "-").Append(' ').Append(view.GetType().Name);
                if (compound != null)
                    sb.Append(compound.Checked ? " [x]" : " [ ]");
                if (text != null)
                    sb.Append(" \"").Append(text.Text).Append('"');
                if (!view.Enabled)
                    sb.Append(" (disabled)");
                if (list != null)
                    sb.Append(" (").Append(list.Count).Append(" rows)");
                sb.Append('\n');
            }
            var group = view as ViewGroup;
            if (group == null)
                return;
            if (list != null)
            {
                list.LayoutRows();
                for (int i = 0; i < list.ChildCount; i++)
                {
                    sb.Append(' ', depth * 2 + 2).Append("row ").Append(i).Append('\n');
                    Print(sb, list.GetChildAt(i), depth + 2);
                }
                return;
            }
            for (int i = 0; i < group.ChildCount; i++)
                Print(sb, group.GetChildAt(i), show ? depth + 1 : depth);
        }

        string IdName(View view)
        {
            if (view.Id == 0 || view.Id == -1)
                return null;
            return view.Context.Apk.ResourceName("Id", view.Id);
        }

        // The windows over the top activity, bottom first.
        List<object> Windows()
        {
            Activity activity = CurrentActivity;
            return WindowList.Shown().Where(w => w.Value == activity || !(w.Value is Activity)).Select(w => w.Key).ToList();
        }

        object TopWindow() { return Windows().LastOrDefault(); }

        View TopWindowRoot()
        {
            object top = TopWindow();
            if (top is Dialog)
                return ((Dialog)top).ContentView;
            if (top is PopupWindow)
                return ((PopupWindow)top).ContentView;
            return CurrentActivity == null ? null : CurrentActivity.ContentView;
        }

        // What a user sees and can use: texts, fields, lists, progress bars, and whatever answers a tap.
        bool IsPrinted(View view)
        {
            var text = view as TextView;
            return (text != null && (IdName(view) != null || !string.IsNullOrEmpty(text.Text) || text is EditText)) || view is AdapterView || view is ProgressBar || view.HasOnClickListeners;
        }

        // The name a view is found by: its id's, or "-" for a printed view without one.
        string FindName(View view) { return IdName(view) ?? (IsPrinted(view) ? "-" : null); }

        // The shown views of a tree, list rows included, in order.
        static IEnumerable<View> Shown(View view)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                yield break;
            yield return view;
            var group = view as ViewGroup;
            if (group == null)
                yield break;
            (group as AdapterView)?.LayoutRows();
            for (int i = 0; i < group.ChildCount; i++)
                foreach (View v in Shown(group.GetChildAt(i)))
                    yield return v;
        }

        View Find(string idOrText)
        {
            View root = TopWindowRoot();
            if (root == null)
                throw new InvalidOperationException("no activity is running");
            List<View> shown = Shown(root).ToList();
            // "id#n": the n-th shown view with that id (from 1), e.g. the second icon of the home screen; "-#n" the n-th printed as "-"
            int hash = idOrText.LastIndexOf('#'), nth;
            if (hash > 0 && int.TryParse(idOrText.Substring(hash + 1), out nth) && nth >= 1)
            {
                View same = shown.Where(v => FindName(v) == idOrText.Substring(0, hash)).Skip(nth - 1).FirstOrDefault();
                if (same != null)
                    return same;
            }
            View view = shown.FirstOrDefault(v => FindName(v) == idOrText)
                ?? shown.FirstOrDefault(v => v is TextView && ((TextView)v).Text == idOrText);
            if (view == null)
                throw new InvalidOperationException("no view " + idOrText + " is shown on the top window");
            return view;
        }

        static void OnMain(Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
            {
                action();
                return;
            }
            Exception error = null;
            var done = new ManualResetEventSlim();
            new Handler(Looper.MainLooper).Post(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    done.Set();
                }
            });
            done.Wait();
            if (error != null)
                throw error is TargetInvocationException && error.InnerException != null ? error.InnerException : error;
        }
    }
}
