// Stand-in for Mono.Android: a menu as the device shows it: one text view per item (with the item's id), a tap on it picks the item.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Widget;

namespace Android.Views
{
    internal class Menu : Java.Lang.Object, IMenu
    {
        sealed class Item : Java.Lang.Object, IMenuItem
        {
            public int ItemId { get; set; }

            public string TitleFormatted { get; set; }
        }

        readonly List<Item> items = new List<Item>();
        readonly Func<IMenuItem, bool> picked;

        public Menu(Context context, Func<IMenuItem, bool> picked)
        {
            this.picked = picked;
            View = new LinearLayout(context);
        }

        public ViewGroup View { get; private set; }

        public int Size() { return items.Count; }

        public IMenuItem GetItem(int index) { return items[index]; }

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new Item { ItemId = itemId, TitleFormatted = title };
            items.Add(item);
            var text = new TextView(View.Context) { Id = itemId, Text = title };
            text.Click += (s, e) => picked(item);
            View.AddView(text);
            return item;
        }
    }
}
