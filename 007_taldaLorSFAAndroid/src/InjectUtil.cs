/*
 * Fills a view's fields marked with InjectAttribute by using reflection on the view's runtime
 * type. Each field gets the child view found by the attribute's Id, or by a resource id looked up
 * from the field's name when Id is 0. If the attribute names an OnClick or OnItemClick method, a
 * handler is then attached that calls that method by name on the same view. The method must run
 * after the layout has been inflated, or the lookups find no views.
 */
using System;
using Android.Content;
using Android.Views;
using System.Reflection;
using taldaLor.SFA.Android.Inject;
using Android.Widget;

namespace taldaLor.SFA.Android
{
    public class InjectUtil
    {
        public static void InjectToView(View parent, Context context)
        {
            // Public and non-public instance fields of the runtime type are scanned, so fields
            // declared on a subclass such as SearchEditText are included.
            var fields = parent.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            foreach (var field in fields)
            {
                EventHandler handler = null;
                EventHandler<AdapterView.ItemClickEventArgs> handler2 = null;
                var fieldAttr = field.GetCustomAttribute(typeof(InjectAttribute), false) as InjectAttribute;
                if (fieldAttr == null)
                {
                    continue;
                }
                if (fieldAttr.Id != 0)
                {
                    field.SetValue(parent, parent.FindViewById(fieldAttr.Id));
                }
                else
                {
                    // With no explicit Id the field name doubles as the resource name, e.g. field
                    // "search_edittext" resolves id "search_edittext"; GetIdentifier returns 0
                    // when there is no such id, and the field is then left as it was.
                    int id = context.Resources.GetIdentifier(field.Name, "id", context.PackageName);
                    if (id != 0)
                    {
                        field.SetValue(parent, parent.FindViewById(id));
                    }
                }
                // The handler is attached to whatever the field holds after the lookup above, so a
                // field whose view was not found gets no handler.
                if (fieldAttr.OnClick != null)
                {
                    var view = field.GetValue(parent) as View;
                    if (view != null)
                    {
                        view.Click += (handler = (sender, e) =>
                        {
                            // The target method is looked up by name on every click and is passed
                            // the clicked view as its only argument.
                            var method = parent.GetType().GetMethod(fieldAttr.OnClick, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                            method.Invoke(parent, new object[]{ view });
                        });
                    }
                }
                if (fieldAttr.OnItemClick != null)
                {
                    var view = field.GetValue(parent) as AdapterView;
                    if (view != null)
                    {
                        view.ItemClick += (handler2 = (sender, e) =>
                        {
                            var method = parent.GetType().GetMethod(fieldAttr.OnItemClick, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                            // The item-click target must accept four arguments in this order:
                            // parent, view, position and id.
                            method.Invoke(parent, new object[]{ e.Parent, e.View, e.Position, e.Id });
                        });
                    }
                }
            }
        }
    }
}
