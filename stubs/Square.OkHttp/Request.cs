// Stand-in for Square.OkHttp: com.squareup.okhttp.Request and its builder (a GET of a URL).
namespace Square.OkHttp
{
    public class Request : Java.Lang.Object
    {
        internal string Url;

        public class Builder : Java.Lang.Object
        {
            string url;

            public Builder Url(string url)
            {
                this.url = url;
                return this;
            }

            public Request Build() { return new Request { Url = url }; }
        }
    }
}
