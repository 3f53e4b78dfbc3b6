/*
 * Wraps an OkHttp response body so that reads through Source report cumulative progress to a
 * ProgressResponseListener. Length and media type come straight from the wrapped body. Source
 * buffers a MyForwardingSource over the wrapped body's source.
 */
using System;
using Square.OkHttp;
using Square.OkIO;

namespace taldaLor.SFA.Android
{
	public class ProgressResponseBody : ResponseBody
	{
		private ProgressResponseListener listener;
		private ResponseBody body;
		private IBufferedSource bufferSource;

		public ProgressResponseBody (ResponseBody body, ProgressResponseListener listener)
		{
			this.body = body;
			this.listener = listener;
		}

		public override long ContentLength ()
		{
			return body.ContentLength ();
		}

		public override MediaType ContentType ()
		{
			return body.ContentType ();
		}

		public override IBufferedSource Source ()
		{
			// The source is built on the first call and reused afterwards, so all callers share
			// one buffer and one running byte count.
			if (bufferSource == null) {
				bufferSource = OkIO.Buffer (source (body.Source ()));
			}
			return bufferSource;
		}

		private ISource source (ISource source)
		{
			return new MyForwardingSource (body,listener);
		}

		class MyForwardingSource : ForwardingSource
		{
			private long totalBytesRead;
			private ResponseBody mBody;
			private ProgressResponseListener mListener;

			public MyForwardingSource (ResponseBody body,ProgressResponseListener listener) : base (body.Source ())
			{
				mBody = body;
				mListener = listener;
			}

			public override long Read (OkBuffer sink, long byteCount)
			{
				// On a read exception the listener is told of a timeout and the exception is
				// passed on to the caller.
				long bytesRead = -1L;
				try {
					bytesRead = base.Read (sink, byteCount);
				} catch (System.Exception) {
					mListener.OnTimeout ();
					throw;
				}
				// A result of -1 marks the end of the stream and adds nothing. For example, reads
				// of 8192, then 1000, then -1 report totals of 8192, 9192 and 9192, and only the
				// last has done set to true.
				totalBytesRead += bytesRead != -1L ? bytesRead : 0L;
				mListener.OnResponseProgress (totalBytesRead, mBody.ContentLength (), bytesRead == -1L);
				return bytesRead;
			}
		}
	}
}
