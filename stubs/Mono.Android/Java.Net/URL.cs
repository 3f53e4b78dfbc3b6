// Stand-in for Mono.Android: java.net.URL; OpenStream is an HTTP GET through .NET's HttpClient (so the proxy variables reach it).
namespace Java.Net
{
    public class URL : Java.Lang.Object
    {
        static readonly System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();

        readonly System.Uri uri;

        public URL(string spec)
        {
            if (!System.Uri.TryCreate(spec, System.UriKind.Absolute, out uri))
                throw new Java.IO.IOException("no protocol: " + spec);
        }

        /// <summary>The body of the answer; an answer of 400 or more, or no answer, throws IOException.</summary>
        public System.IO.Stream OpenStream()
        {
            try
            {
                System.Net.Http.HttpResponseMessage response = client.GetAsync(uri, System.Net.Http.HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult();
                if ((int)response.StatusCode >= 400)
                    throw new Java.IO.IOException("Server returned HTTP response code: " + (int)response.StatusCode + " for URL: " + uri);
                return response.Content.ReadAsStream();
            }
            catch (System.Exception e) when (e is System.Net.Http.HttpRequestException || e is System.Threading.Tasks.TaskCanceledException || e is System.NotSupportedException)
            {
                throw new Java.IO.IOException(e.Message);
            }
        }
    }
}
