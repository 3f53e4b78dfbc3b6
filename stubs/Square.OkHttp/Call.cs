// Stand-in for Square.OkHttp: com.squareup.okhttp.Call. Enqueue runs the request on a worker thread through the client's
// interceptors and then the network (a real GET through .NET's HttpClient), and calls back on that thread.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Square.OkHttp
{
    public class Call : Java.Lang.Object
    {
        readonly OkHttpClient client;
        readonly Request request;

        internal Call(OkHttpClient client, Request request)
        {
            this.client = client;
            this.request = request;
        }

        public void Enqueue(Action<Response> onResponse, Action<Request, Java.IO.IOException> onFailure)
        {
            Task.Run(() =>
            {
                Response response;
                try
                {
                    response = new Chain(client, 0, request).Proceed(request);
                }
                catch (Exception e)
                {
                    onFailure(request, e as Java.IO.IOException ?? new Java.IO.IOException(e.Message));
                    return;
                }
                onResponse(response);
            });
        }

        class Chain : Java.Lang.Object, IInterceptorChain
        {
            readonly OkHttpClient client;
            readonly int index;
            readonly Request request;

            public Chain(OkHttpClient client, int index, Request request)
            {
                this.client = client;
                this.index = index;
                this.request = request;
            }

            public Request Request() { return request; }

            public Response Proceed(Request request)
            {
                if (index < client.Interceptors().Count)
                    return client.Interceptors()[index].Intercept(new Chain(client, index + 1, request));
                // A new HttpClient is built for each request, so connections are not pooled across
                // calls as an OkHttpClient does.
                var http = new HttpClient(new SocketsHttpHandler { ConnectTimeout = client.ConnectTimeout }) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
                // This always sends a GET of the URL alone, so any method, headers or body the
                // Request holds are not sent.
                HttpResponseMessage message = http.GetAsync(request.Url, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult();
                return new Response(request, (int)message.StatusCode, new StreamResponseBody(message.Content));
            }
        }

        class StreamResponseBody : ResponseBody
        {
            readonly HttpContent content;
            Square.OkIO.IBufferedSource source;

            public StreamResponseBody(HttpContent content) { this.content = content; }

            public override long ContentLength() { return content.Headers.ContentLength ?? -1; }

            public override MediaType ContentType()
            {
                return content.Headers.ContentType == null ? null : MediaType.Parse(content.Headers.ContentType.ToString());
            }

            public override Square.OkIO.IBufferedSource Source()
            {
                return source ?? (source = Square.OkIO.OkIO.Buffer(Square.OkIO.OkIO.Source(content.ReadAsStreamAsync().GetAwaiter().GetResult())));
            }
        }
    }
}
