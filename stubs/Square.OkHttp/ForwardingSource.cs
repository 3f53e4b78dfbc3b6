// Stand-in for Square.OkIO: okio.ForwardingSource, a source that hands each read on to another.
namespace Square.OkIO
{
    public abstract class ForwardingSource : Java.Lang.Object, ISource
    {
        readonly ISource source;

        protected ForwardingSource(ISource source) { this.source = source; }

        public virtual long Read(OkBuffer sink, long byteCount) { return source.Read(sink, byteCount); }

        public virtual void Close() { source.Close(); }
    }
}
