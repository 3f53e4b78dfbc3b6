// Stand-in for Mono.Android: android.view.LayoutInflater, building views from the app's own layout XML
// (Resources/layout/<name>.xml embedded in the app's assembly, the name taken from its Resource.Layout id).
// A tag names a view class of Android.Widget or Android.Views; an unknown tag becomes a plain ViewGroup or View.
using System;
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

        public View Inflate(int resource, ViewGroup root)
        {
            View view = Create(context.Apk.GetLayout(resource));
            if (root == null)
                return view;
            root.AddView(view);
            return root;
        }

        View Create(XElement element)
        {
            string tag = element.Name.LocalName;
            Type type = typeof(View).Assembly.GetType("Android.Widget." + tag) ?? typeof(View).Assembly.GetType("Android.Views." + tag);
            if (type == null || !typeof(View).IsAssignableFrom(type))
                type = element.HasElements ? typeof(ViewGroup) : typeof(View);
            var view = (View)Activator.CreateInstance(type, context);
            string id = (string)element.Attribute(LoadedApk.AndroidNs + "id");
            if (id != null)
                view.Id = context.Apk.GetId(id.Substring(id.IndexOf('/') + 1));
            string text = (string)element.Attribute(LoadedApk.AndroidNs + "text");
            if (text != null && view is TextView)
                ((TextView)view).Text = text;
            foreach (XElement child in element.Elements())
                ((ViewGroup)view).AddView(Create(child));
            return view;
        }
    }
}
