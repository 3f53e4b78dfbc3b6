// Stand-in for Mono.Android: an activity's window manager, holding the views added on top of its screen.
using System.Collections.Generic;

namespace Android.Views
{
    internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        readonly List<View> views = new List<View>();

        public void AddView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
            lock (views) views.Add(view);
        }

        public void RemoveView(View view) { lock (views) views.Remove(view); }
    }
}
