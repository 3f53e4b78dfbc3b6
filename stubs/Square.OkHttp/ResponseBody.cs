// Stand-in for Square.OkHttp: com.squareup.okhttp.ResponseBody; ByteStream reads the body through its Source.
using System.IO;

namespace Square.OkHttp
{
    public abstract class ResponseBody : Java.Lang.Object
    {
        public abstract long ContentLength();

        public abstract MediaType ContentType();

        public abstract Square.OkIO.IBufferedSource Source();

        public Stream ByteStream() { return Source().InputStream(); }
    }
}
