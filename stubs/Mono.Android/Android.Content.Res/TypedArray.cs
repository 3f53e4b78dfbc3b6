// Stand-in for Mono.Android: android.content.res.TypedArray, the values of the attributes a styleable names, read from
// the XML attributes a view was inflated with (an attribute matches by its Resource.Attribute name, in any namespace).
namespace Android.Content.Res
{
    /// <summary>
    /// Values come only from the attributes written in the layout, unlike Android, where theme and
    /// style defaults fill in what the layout leaves out, so an omitted attribute reads as missing
    /// here.
    /// </summary>
    public class TypedArray : Java.Lang.Object
    {
        readonly Context context;
        readonly string[] values;

        internal TypedArray(Context context, Android.Util.IAttributeSet set, int[] attrs)
        {
            this.context = context;
            values = new string[attrs == null ? 0 : attrs.Length];
            for (int i = 0; i < values.Length && set != null; i++)
            {
                string name = context.Apk.ResourceName("Attribute", attrs[i]);
                if (name != null)
                    values[i] = set.GetAttributeValue(null, name);
            }
        }

        public int Length() { return values.Length; }

        public bool HasValue(int index) { return Raw(index) != null; }

        // The attribute's text as written in the layout ("@string/x", "true", "12dp", …), or null.
        internal string Raw(int index) { return index >= 0 && index < values.Length ? values[index] : null; }

        public string GetString(int index)
        {
            string v = Raw(index);
            if (v != null && v.StartsWith("@string/"))
                return context.Resources.GetString(context.Apk.GetIdentifier("string", v.Substring("@string/".Length)));
            return v;
        }

        public bool GetBoolean(int index, bool defValue)
        {
            string v = Raw(index);
            return v == null ? defValue : v == "true";
        }

        public int GetInt(int index, int defValue)
        {
            return int.TryParse(Raw(index), out int i) ? i : defValue;
        }

        public int GetResourceId(int index, int defValue)
        {
            string v = Raw(index);
            if (v == null || !v.StartsWith("@"))
                return defValue;
            string[] parts = v.Substring(1).TrimStart('+').Split('/');
            int id = parts.Length == 2 ? context.Apk.GetIdentifier(parts[0], parts[1]) : 0;
            return id == 0 ? defValue : id;
        }

        public float GetDimension(int index, float defValue)
        {
            string v = Raw(index);
            if (v == null)
                return defValue;
            return v.StartsWith("@dimen/") ? context.Resources.GetDimension(context.Apk.GetIdentifier("dimension", v.Substring("@dimen/".Length))) : Resources.ParseDimension(v);
        }

        public Android.Graphics.Color GetColor(int index, int defValue)
        {
            string v = Raw(index);
            if (v == null)
                return new Android.Graphics.Color(defValue);
            return v.StartsWith("@color/") ? context.Resources.GetColor(context.Apk.GetIdentifier("color", v.Substring("@color/".Length))) : Android.Graphics.Color.ParseColor(v);
        }

        public Android.Graphics.Drawables.Drawable GetDrawable(int index)
        {
            int id = GetResourceId(index, 0);
            return id == 0 ? null : context.Resources.GetDrawable(id);
        }

        /// <summary>
        /// Does nothing here; in Android this gives the array back to a shared pool, after which it
        /// must not be read.
        /// </summary>
        public void Recycle() { }
    }
}
