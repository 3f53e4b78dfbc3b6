// Stand-in for Mono.Android: org.json.JSONArray.
namespace Org.Json
{
    public class JSONArray : Java.Lang.Object
    {
        private readonly System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();

        public JSONArray() { }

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
