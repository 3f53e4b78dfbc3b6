// Stand-in for Square.OkIO: okio.Source and okio.BufferedSource.
namespace Square.OkIO
{
    public interface ISource : Android.Runtime.IJavaObject
    {
        /// <summary>Moves up to byteCount bytes into sink; -1 at the end of the stream.</summary>
        long Read(OkBuffer sink, long byteCount);

        void Close();
    }

    public interface IBufferedSource : ISource
    {
        System.IO.Stream InputStream();
    }
}
