// Stand-in for Mono.Android: org.json.JSONObject.
namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
        private readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> members = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>();

        public JSONObject() { }

        /// <summary>As Java does, a value that is not a string comes back as its JSON text (10 as "10").</summary>
        public string GetString(string name)
        {
            int index = members.FindIndex(m => m.Key == name);
            if (index < 0) throw new JSONException("No value for " + name);
            object value = members[index].Value;
            return value as string ?? ValueToString(value);
        }

        internal static object FromJson(System.Text.Json.JsonElement e)
        {
            switch (e.ValueKind)
            {
                case System.Text.Json.JsonValueKind.Object:
                    var o = new JSONObject();
                    foreach (var p in e.EnumerateObject()) o.members.Add(new System.Collections.Generic.KeyValuePair<string, object>(p.Name, FromJson(p.Value)));
                    return o;
                case System.Text.Json.JsonValueKind.Array:
                    var a = new JSONArray();
                    foreach (var item in e.EnumerateArray()) a.Put(FromJson(item));
                    return a;
                case System.Text.Json.JsonValueKind.String: return e.GetString();
                case System.Text.Json.JsonValueKind.Number:
                    long l;
                    return e.TryGetInt64(out l) ? (object)l : e.GetDouble();
                case System.Text.Json.JsonValueKind.True: return true;
                case System.Text.Json.JsonValueKind.False: return false;
                default: return null;
            }
        }

        /// <summary>Sets a string, number, bool, JSONObject or JSONArray value in insertion order; null removes the name.</summary>
        public JSONObject Put(string name, object value)
        {
            // Unlike Android, this stores a null name and accepts a NaN or infinite double without
            // a JSONException.
            int index = members.FindIndex(m => m.Key == name);
            if (value == null)
            {
                if (index >= 0) members.RemoveAt(index);
            }
            else if (index >= 0) members[index] = new System.Collections.Generic.KeyValuePair<string, object>(name, value);
            else members.Add(new System.Collections.Generic.KeyValuePair<string, object>(name, value));
            return this;
        }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder("{");
            foreach (var m in members)
            {
                if (sb.Length > 1) sb.Append(',');
                sb.Append(Quote(m.Key)).Append(':').Append(ValueToString(m.Value));
            }
            return sb.Append('}').ToString();
        }

        internal static string ValueToString(object value)
        {
            if (value == null) return "null";
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is string || value is char) return Quote(value.ToString());
            // Every IFormattable, including a DateTime or an enum, is written unquoted, while
            // Android quotes the text of any object that is not a number or bool.
            if (value is System.IFormattable) return ((System.IFormattable)value).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            return value is JSONObject || value is JSONArray ? value.ToString() : Quote(value.ToString());
        }

        public static string Quote(string data)
        {
            var sb = new System.Text.StringBuilder("\"");
            char last = '\0';
            foreach (char c in data)
            {
                switch (c)
                {
                    case '"': case '\\': sb.Append('\\').Append(c); break;
                    // A slash is escaped only after '<', but Android's org.json escapes every
                    // slash.
                    case '/': if (last == '<') sb.Append('\\'); sb.Append(c); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\r': sb.Append("\\r"); break;
                    default:
                        if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else sb.Append(c);
                        break;
                }
                last = c;
            }
            return sb.Append('"').ToString();
        }

        /// <summary>Parses JSON text (through System.Text.Json), as JSONArray(string) does.</summary>
        public JSONObject(string json)
        {
            try
            {
                using (var doc = System.Text.Json.JsonDocument.Parse(json))
                {
                    if (doc.RootElement.ValueKind != System.Text.Json.JsonValueKind.Object) throw new JSONException("Value " + json + " cannot be converted to JSONObject");
                    members.AddRange(((JSONObject)FromJson(doc.RootElement)).members);
                }
            }
            catch (System.Text.Json.JsonException e) { throw new JSONException(e.Message); }
        }

        public bool Has(string name) { return members.FindIndex(m => m.Key == name) >= 0; }

        object Get(string name)
        {
            int index = members.FindIndex(m => m.Key == name);
            if (index < 0) throw new JSONException("No value for " + name);
            return members[index].Value;
        }

        /// <summary>As Java does, a number in a string is taken too ("1.5").</summary>
        public double GetDouble(string name)
        {
            object value = Get(name);
            if (value is long || value is int || value is double || value is float || value is decimal) return System.Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
            double d;
            if (value is string && double.TryParse((string)value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d)) return d;
            throw new JSONException("Value " + ValueToString(value) + " at " + name + " cannot be converted to double");
        }

        /// <summary>
        /// The C# cast does not clamp as Java's does, so an out-of-range or NaN value gives no
        /// defined result, where Java keeps it in the int range and maps NaN to 0.
        /// </summary>
        public int GetInt(string name) { return (int)GetDouble(name); }

        public bool GetBoolean(string name)
        {
            object value = Get(name);
            if (value is bool) return (bool)value;
            if (value is string && ((string)value).Equals("true", System.StringComparison.OrdinalIgnoreCase)) return true;
            if (value is string && ((string)value).Equals("false", System.StringComparison.OrdinalIgnoreCase)) return false;
            throw new JSONException("Value " + ValueToString(value) + " at " + name + " cannot be converted to boolean");
        }

        public JSONObject GetJSONObject(string name)
        {
            var value = Get(name) as JSONObject;
            if (value == null) throw new JSONException("Value at " + name + " is not a JSONObject");
            return value;
        }

        public JSONArray GetJSONArray(string name)
        {
            var value = Get(name) as JSONArray;
            if (value == null) throw new JSONException("Value at " + name + " is not a JSONArray");
            return value;
        }
    }
}
