// Stand-in for Mono.Android: org.json.JSONException, for text that isn't the JSON asked for.
namespace Org.Json
{
    public class JSONException : Java.Lang.Exception
    {
        public JSONException(string message) : base(message) { }
    }
}
