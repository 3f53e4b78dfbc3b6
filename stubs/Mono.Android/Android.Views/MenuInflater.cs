// Stand-in for Mono.Android: android.view.MenuInflater, adding the items of the app's Resources/menu/<name>.xml to a menu.
using System.Xml.Linq;
using Android.App;
using Android.Content;

namespace Android.Views
{
    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;

        public MenuInflater(Context context) { this.context = context; }

        public void Inflate(int menuRes, IMenu menu)
        {
            // Only top-level items are read here; Android also inflates <group> elements and
            // submenus.
            foreach (XElement item in context.Apk.GetMenu(menuRes).Elements("item"))
            {
                string id = (string)item.Attribute(LoadedApk.AndroidNs + "id") ?? "";
                string title = (string)item.Attribute(LoadedApk.AndroidNs + "title") ?? "";
                if (title.StartsWith("@string/"))
                    title = context.Resources.GetString(context.Apk.GetIdentifier("string", title.Substring("@string/".Length)));
                menu.Add(0, id.Length == 0 ? 0 : context.Apk.GetId(id.Substring(id.IndexOf('/') + 1)), menu.Size(), title);
            }
        }
    }
}
