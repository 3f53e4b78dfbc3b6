// Stand-in for Mono.Android: android.view.LayoutInflater, building views from the app's own layout XML
// (Resources/layout/<name>.xml embedded in the app's assembly, the name taken from its Resource.Layout id).
// A tag names a view class of Android.Widget or Android.Views; an unknown tag becomes a plain ViewGroup or View.
using System;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;

        internal LayoutInflater(Context context) { this.context = context; }

        public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }

        public static LayoutInflater From(Context context) { return new LayoutInflater(context); }

        // As Android: attached to root, root is returned; else the new view (a <merge> layout needs a root to attach to).
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            XElement layout = context.Apk.GetLayout(resource);
            if (layout.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                    throw new InvalidOperationException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                foreach (XElement child in layout.Elements())
                    AddChild(root, child);
                return root;
            }
            View view = Create(layout);
            // Android lets root make layout params from the XML and gives them to the view,
            // attached or not; none are set here.
            if (root == null)
                return view;
            if (!attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }

        void AddChild(ViewGroup parent, XElement element)
        {
            if (element.Name.LocalName == "include")
            {
                string name = ((string)element.Attribute("layout") ?? "").Substring(((string)element.Attribute("layout") ?? "").IndexOf('/') + 1);
                XElement included = context.Apk.GetLayout(context.Apk.GetIdentifier("layout", name));
                if (included.Name.LocalName == "merge")
                {
                    foreach (XElement child in included.Elements())
                        AddChild(parent, child);
                    return;
                }
                View view = Create(included);
                // Only the id of an <include> tag is carried over here; Android also applies its
                // visibility and layout_ attributes.
                string id = (string)element.Attribute(LoadedApk.AndroidNs + "id");
                if (id != null)
                    view.Id = context.Apk.GetId(id.Substring(id.IndexOf('/') + 1));
                parent.AddView(view);
                return;
            }
            parent.AddView(Create(element));
        }

        // A custom view's class: the tag is its full .NET name (or a Java-style lower-case one), in the app or a library it loads.
        Type CustomViewType(string tag)
        {
            foreach (System.Reflection.Assembly a in new[] { context.Apk.Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies()))
            {
                if (a.IsDynamic)
                    continue;
                Type t = a.GetType(tag, false);
                try
                {
                    t = t ?? a.GetTypes().FirstOrDefault(x => string.Equals(x.FullName, tag, StringComparison.OrdinalIgnoreCase));
                }
                catch (System.Reflection.ReflectionTypeLoadException)
                {
                }
                if (t != null && typeof(View).IsAssignableFrom(t))
                    return t;
            }
            return null;
        }

        sealed class XmlAttributeSet : Java.Lang.Object, Android.Util.IAttributeSet
        {
            readonly System.Collections.Generic.List<XAttribute> attributes;

            public XmlAttributeSet(XElement element) { attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList(); }

            public int AttributeCount { get { return attributes.Count; } }

            public string GetAttributeName(int index) { return attributes[index].Name.LocalName; }

            public string GetAttributeValue(int index) { return attributes[index].Value; }

            public string GetAttributeValue(string namespaceUri, string name)
            {
                return attributes.Where(a => a.Name.LocalName == name && (namespaceUri == null || a.Name.NamespaceName == namespaceUri)).Select(a => a.Value).FirstOrDefault();
            }
        }

        View Create(XElement element)
        {
            string tag = element.Name.LocalName;
            Type type = typeof(View).Assembly.GetType("Android.Widget." + tag) ?? typeof(View).Assembly.GetType("Android.Views." + tag);
            if (type == null && tag.Contains("."))
                type = CustomViewType(tag);
            // Android throws an InflateException for a class it cannot find, rather than making a
            // plain view.
            if (type == null || !typeof(View).IsAssignableFrom(type))
                type = element.HasElements ? typeof(ViewGroup) : typeof(View);
            View view;
            // Android needs the (Context, IAttributeSet) constructor; the stub falls back to one
            // taking only a Context.
            if (type.GetConstructor(new[] { typeof(Context), typeof(Android.Util.IAttributeSet) }) != null)
                view = (View)Activator.CreateInstance(type, context, new XmlAttributeSet(element));
            else
                view = (View)Activator.CreateInstance(type, context);
            // The inflater itself applies only id, text, visibility, enabled and checked; any
            // other attribute reaches a view only through its attribute set, and only if it has
            // that constructor.
            string id = (string)element.Attribute(LoadedApk.AndroidNs + "id");
            if (id != null)
                view.Id = context.Apk.GetId(id.Substring(id.IndexOf('/') + 1));
            string text = (string)element.Attribute(LoadedApk.AndroidNs + "text");
            if (text != null && view is TextView)
                ((TextView)view).Text = ResolveText(text);
            string visibility = (string)element.Attribute(LoadedApk.AndroidNs + "visibility");
            if (visibility != null)
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if ((string)element.Attribute(LoadedApk.AndroidNs + "enabled") == "false")
                view.Enabled = false;
            if ((string)element.Attribute(LoadedApk.AndroidNs + "checked") == "true" && view is CompoundButton)
                ((CompoundButton)view).Checked = true;
            foreach (XElement child in element.Elements())
                AddChild((ViewGroup)view, child);
            return view;
        }

        string ResolveText(string text)
        {
            if (!text.StartsWith("@string/"))
                return text;
            return context.Resources.GetString(context.Apk.GetIdentifier("string", text.Substring("@string/".Length)));
        }
    }
}
