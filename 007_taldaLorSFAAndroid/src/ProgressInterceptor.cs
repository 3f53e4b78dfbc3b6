/*
 * An OkHttp interceptor that passes each request down the chain and rebuilds the response with its
 * body wrapped in ProgressResponseBody, so that reads report progress to the listener. If the
 * chain throws any exception, it calls OnTimeout and returns null.
 */
using System;
using Android.Runtime;
using Square.OkHttp;

namespace taldaLor.SFA.Android
{
	public class ProgressInterceptor : Java.Lang.Object, IInterceptor
	{
		private ProgressResponseListener mListener;
		public ProgressInterceptor (ProgressResponseListener mListener)
		{
			this.mListener = mListener;
		}

		public Response Intercept (IInterceptorChain chain)
		{
			Response proceed = null;
			try {
				proceed = chain.Proceed (chain.Request ());
			} catch (Exception) {
				mListener.OnTimeout ();
				return null;
			}
			return proceed.NewBuilder ().
				Body (new ProgressResponseBody (proceed.Body(), mListener)).Build();
		}
	}
}
