// Stand-in for Mono.Android: org.json.JSONArray.
namespace Org.Json
{
    public class JSONArray : Java.Lang.Object
    {
        private readonly System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();

        public JSONArray() { }

        /// <summary>Parses JSON text (through System.Text.Json); objects become JSONObject, arrays JSONArray, numbers long or double.</summary>
        public JSONArray(string json)
        {
            try
            {
                // Parsing is strict, so the single quotes, unquoted names and comments that
                // Android's org.json accepts throw here, and a JSON null becomes C# null, not
                // JSONObject.NULL.
                using (var doc = System.Text.Json.JsonDocument.Parse(json))
                {
                    if (doc.RootElement.ValueKind != System.Text.Json.JsonValueKind.Array) throw new JSONException("Value " + json + " cannot be converted to JSONArray");
                    foreach (var item in doc.RootElement.EnumerateArray()) values.Add(JSONObject.FromJson(item));
                }
            }
            catch (System.Text.Json.JsonException e) { throw new JSONException(e.Message); }
        }

        public int Length() { return values.Count; }

        public JSONObject GetJSONObject(int index)
        {
            var value = index >= 0 && index < values.Count ? values[index] as JSONObject : null;
            if (value == null) throw new JSONException("Value at " + index + " is not a JSONObject");
            return value;
        }

        public JSONArray Put(object value)
        {
            values.Add(value);
            return this;
        }

        public override string ToString()
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (var value in values) parts.Add(JSONObject.ValueToString(value));
            return "[" + string.Join(",", parts) + "]";
        }
    }
}
