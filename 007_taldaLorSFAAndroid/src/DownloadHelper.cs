/*
 * Downloads a URL to a file path and reports progress and completion to a listener on the
 * activity's UI thread. The constructor builds an OkHttp client with a 30-second connect timeout
 * and an interceptor given this helper, then starts a looper thread whose handler calls
 * HandleMessage. download posts the URL and path as message 10001, and HandleMessage deletes any
 * old file and enqueues the request. Each listener call goes through RunOnUiThread and is skipped
 * when no listener is set.
 */
using System;
using System.IO;
using Android.App;
using Android.OS;
using Java.Lang;
using Java.Util.Concurrent;
using Square.OkHttp;
using Java.IO;
using Android.Runtime;

namespace taldaLor.SFA.Android
{
	public class DownloadHelper : Java.Lang.Object, ProgressResponseListener, Handler.ICallback
	{
		Square.OkHttp.OkHttpClient client;
		Activity mActivity;
		DownloadListener dListener;
		Handler handler;
		HandlerThread ht;

		public interface DownloadListener
		{
			void onProgress (long bytesRead, long contentLength);
			void onFinished (bool error);
		}

		public DownloadListener Listener
		{
			set { dListener = value; }
		}

		public DownloadHelper (Activity activity)
		{
			mActivity = activity;
			client = new Square.OkHttp.OkHttpClient ();
			client.SetConnectTimeout (30, TimeUnit.Seconds);

			client.Interceptors ().Add (new ProgressInterceptor (this));

			ht = new HandlerThread ("download");
			ht.Start ();
			// The thread must already be started so its Looper exists.
			handler = new Handler (ht.Looper, this);
		}

		public void download (string url, string savePath)
		{
			DownParams dp = new DownParams ();
			dp.DownURL = url;
			dp.SavePath = savePath;

			// Code 10001 must match the case in HandleMessage, or the default branch drops the
			// request.
			Message msg = Message.Obtain (handler, 10001, dp);
			msg.SendToTarget ();
		}

		class DownParams : Java.Lang.Object
		{
			public string DownURL { get; set; }

			public string SavePath { get; set; }
		}

		public void OnResponseProgress (long bytesRead, long contentLength, bool done)
		{
			if (dListener == null) {
				return;
			}
			mActivity.RunOnUiThread (() => {
				// The successful finish is reported once the file is closed, so this passes on progress only.
				dListener.onProgress (bytesRead, contentLength);
			});
		}

		public void OnTimeout ()
		{
			if (dListener != null) {
				mActivity.RunOnUiThread (() => { dListener.onFinished (true); });
			}
		}

		#region Handler.ICallback implementation
		public bool HandleMessage (Message msg)
		{
			switch (msg.What) {
			case 10001:
				{
					DownParams dp = (DownParams)msg.Obj;

					Square.OkHttp.Request request = new Square.OkHttp.Request.Builder ()
						               .Url (dp.DownURL)
						               .Build ();

					Java.IO.File saveFile = new Java.IO.File (dp.SavePath);
					if (saveFile.Exists ()) {
						saveFile.Delete ();
					}

					// Enqueue returns at once, so the file copy and finish callbacks run on
					// OkHttp's callback thread, not the handler thread.
					client.NewCall (request).Enqueue (
						response => {
							if (response == null) {
								return;
							}

							// A status outside 200–299 reports onFinished(true) and writes no
							// file.
							if (!response.IsSuccessful) {
								if (dListener != null) {
									mActivity.RunOnUiThread (() => { dListener.onFinished (true); });
								}
								return;
							}

							Stream s = response.Body ().ByteStream ();
							StreamWriter sw = new StreamWriter (dp.SavePath);
							s.CopyTo (sw.BaseStream);
							sw.Flush ();
							sw.Close ();
							if (dListener != null) {
								mActivity.RunOnUiThread (() => { dListener.onFinished (false); });
							}
						},
						(req, e) => {
							if (dListener != null) {
								mActivity.RunOnUiThread (() => { dListener.onFinished (true); });
							}
						});
					break;
				}
			default:
				{
					break;
				}
			}

			// Returning true marks every message handled, unknown codes included.
			return true;
		}
		#endregion


	}
}
