// Stand-in for Mono.Android: an app as loaded here, its assembly with the AndroidManifest.xml and Resources/ files embedded in it,
// and the ids of its Resource.Designer.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;

namespace Android.App
{
    internal sealed class LoadedApk
    {
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<Assembly, LoadedApk> loaded = new Dictionary<Assembly, LoadedApk>();

        Context applicationContext;

        LoadedApk(Assembly assembly)
        {
            Assembly = assembly;
            PackageName = assembly.GetName().Name;
            XElement manifest = ReadXml("AndroidManifest.xml");
            if (manifest != null)
            {
                PackageName = (string)manifest.Attribute("package") ?? PackageName;
                VersionCode = (int?)manifest.Attribute(AndroidNs + "versionCode") ?? 0;
                VersionName = (string)manifest.Attribute(AndroidNs + "versionName");
            }
        }

        public Assembly Assembly { get; private set; }

        public string PackageName { get; private set; }

        public int VersionCode { get; private set; }

        public string VersionName { get; private set; }

        public Context ApplicationContext
        {
            get { lock (loaded) return applicationContext ?? (applicationContext = new ContextImpl(this)); }
        }

        public static LoadedApk For(Assembly assembly)
        {
            LoadedApk apk;
            lock (loaded)
            {
                if (!loaded.TryGetValue(assembly, out apk))
                    loaded[assembly] = apk = new LoadedApk(assembly);
            }
            Android.Runtime.ResourceIdManager.UpdateIdValues();
            return apk;
        }

        // The loaded app whose manifest names this package.
        public static LoadedApk Find(string packageName)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!a.IsDynamic && a.GetManifestResourceNames().Contains("AndroidManifest.xml") && For(a).PackageName == packageName)
                    return For(a);
            }
            return null;
        }

        // Resources/layout/<name>.xml for the id Resource.Layout.<name> holds.
        public XElement GetLayout(int id)
        {
            string name = NameOf("Layout", id);
            XElement layout = name == null ? null : ReadXml("Resources/layout/" + name + ".xml");
            if (layout == null)
                throw new InvalidOperationException("Resource ID #0x" + id.ToString("x") + " is no layout of " + PackageName);
            return layout;
        }

        // The value of Resource.Id.<name>.
        public int GetId(string name)
        {
            FieldInfo field = ResourceClass("Id")?.GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (field == null)
                throw new InvalidOperationException("No resource id named " + name + " in " + PackageName);
            return (int)(field.IsLiteral ? field.GetRawConstantValue() : field.GetValue(null));
        }

        // The value of Resource.<Kind>.<name> ("string" -> String), 0 when there is none.
        public int GetIdentifier(string kind, string name)
        {
            kind = char.ToUpperInvariant(kind[0]) + kind.Substring(1);
            FieldInfo field = ResourceClass(kind)?.GetField(name, BindingFlags.Public | BindingFlags.Static);
            return field == null ? 0 : (int)(field.IsLiteral ? field.GetRawConstantValue() : field.GetValue(null));
        }

        // The text of <string name="..."> in Resources/values/strings.xml for the id Resource.String.<name> holds.
        public string GetString(int id)
        {
            string name = NameOf("String", id);
            XElement strings = name == null ? null : ReadXml("Resources/values/strings.xml");
            return strings?.Elements("string").Where(e => (string)e.Attribute("name") == name).Select(e => e.Value).FirstOrDefault();
        }

        // The text of <element name="..."> in Resources/values/<file> for the id Resource.<kind>.<name> holds ("dimen" in dimens.xml …).
        internal string GetValue(string kind, string file, string element, int id)
        {
            string name = NameOf(kind, id);
            XElement values = name == null ? null : ReadXml("Resources/values/" + file);
            return values?.Elements(element).Where(e => (string)e.Attribute("name") == name).Select(e => e.Value).FirstOrDefault();
        }

        // The name of Resource.<Kind>.<name> that holds this id (null when none does).
        internal string ResourceName(string kind, int id) { return NameOf(kind, id); }

        // The embedded file at this path ("Assets/x.apk"), or null.
        internal Stream OpenEmbedded(string path)
        {
            string name = Assembly.GetManifestResourceNames().FirstOrDefault(n => string.Equals(n, path, StringComparison.OrdinalIgnoreCase));
            return name == null ? null : Assembly.GetManifestResourceStream(name);
        }

        string NameOf(string kind, int id)
        {
            Type type = ResourceClass(kind);
            if (type == null)
                return null;
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if ((int)(f.IsLiteral ? f.GetRawConstantValue() : f.GetValue(null)) == id)
                    return f.Name;
            }
            return null;
        }

        Type ResourceClass(string kind)
        {
            return Assembly.GetTypes().FirstOrDefault(t => t.Name == kind && t.DeclaringType != null && t.DeclaringType.Name == "Resource" && t.DeclaringType.Namespace == Assembly.GetName().Name)
                ?? Assembly.GetTypes().FirstOrDefault(t => t.Name == kind && t.DeclaringType != null && t.DeclaringType.Name == "Resource");
        }

        XElement ReadXml(string path)
        {
            string name = Assembly.GetManifestResourceNames().FirstOrDefault(n => string.Equals(n, path, StringComparison.OrdinalIgnoreCase));
            if (name == null)
                return null;
            using (Stream s = Assembly.GetManifestResourceStream(name))
                return XDocument.Load(s).Root;
        }

        // Resources/menu/<name>.xml for the id Resource.Menu.<name> holds.
        internal XElement GetMenu(int id)
        {
            string name = NameOf("Menu", id);
            XElement menu = name == null ? null : ReadXml("Resources/menu/" + name + ".xml");
            if (menu == null)
                throw new InvalidOperationException("Resource ID #0x" + id.ToString("x") + " is no menu of " + PackageName);
            return menu;
        }
    }
}
