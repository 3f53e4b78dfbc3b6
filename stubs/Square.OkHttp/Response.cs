// Stand-in for Square.OkHttp: com.squareup.okhttp.Response, its status and body, and NewBuilder to swap the body.
namespace Square.OkHttp
{
    public class Response : Java.Lang.Object
    {
        readonly Request request;
        readonly int code;
        readonly ResponseBody body;

        internal Response(Request request, int code, ResponseBody body)
        {
            this.request = request;
            this.code = code;
            this.body = body;
        }

        public bool IsSuccessful { get { return code >= 200 && code < 300; } }

        public ResponseBody Body() { return body; }

        public Builder NewBuilder() { return new Builder(this); }

        public class Builder : Java.Lang.Object
        {
            readonly Response response;
            ResponseBody body;

            internal Builder(Response response)
            {
                this.response = response;
                body = response.body;
            }

            public Builder Body(ResponseBody body)
            {
                this.body = body;
                return this;
            }

            /// <summary>
            /// No checks are made here, unlike OkHttp's builder, which throws IllegalStateException
            /// for a null request or a negative code.
            /// </summary>
            public Response Build() { return new Response(response.request, response.code, body); }
        }
    }
}
