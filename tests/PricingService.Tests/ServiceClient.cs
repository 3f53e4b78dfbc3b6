/*
 * Binds the pricing service by its intent action and package, sends requests as Messenger
 * messages, and queues replies that a separate handler thread delivers. The constructor blocks
 * until OnServiceConnected supplies the service's Messenger, so Send can be used as soon as
 * construction returns. Replies are read back one at a time, in arrival order, through Next.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Xunit;

namespace PricingService.Tests
{
    /// <summary>
    /// Binds the pricing service as 007 does (intent action and package "taldaLor.Pricing.Service") and
    /// collects its replies, which arrive on a handler thread of its own.
    /// </summary>
    public sealed class ServiceClient : Java.Lang.Object, IServiceConnection, Handler.ICallback
    {
        /// <summary>
        /// Set in OnServiceConnected; the constructor waits on it for up to 30 seconds.
        /// </summary>
        readonly ManualResetEventSlim connected = new ManualResetEventSlim();
        /// <summary>
        /// Filled on the client handler thread and drained by Next on the test thread, so a
        /// thread-safe queue is needed.
        /// </summary>
        readonly BlockingCollection<Bundle> replies = new BlockingCollection<Bundle>();
        readonly Messenger replyTo;
        Messenger service;

        public ServiceClient()
        {
            var thread = new HandlerThread("client");
            thread.Start();
            replyTo = new Messenger(new Handler(thread.Looper, this));
            Intent intent = new Intent("taldaLor.Pricing.Service");
            intent.SetPackage("taldaLor.Pricing.Service");
            // BindService returns false if no matching service can be bound.
            Assert.True(new Instrumentation().Context.BindService(intent, this, Bind.AutoCreate));
            Assert.True(connected.Wait(TimeSpan.FromSeconds(30)));
        }

        public void OnServiceConnected(ComponentName name, IBinder binder)
        {
            service = new Messenger(binder);
            connected.Set();
        }

        public void OnServiceDisconnected(ComponentName name) { }

        public bool HandleMessage(Message msg)
        {
            replies.Add(msg.Data);
            // Returning true marks the message as handled.
            return true;
        }

        public void Send(Bundle data)
        {
            Message msg = Message.Obtain();
            msg.Data = data;
            // ReplyTo directs the service's answer to this client's handler thread.
            msg.ReplyTo = replyTo;
            service.Send(msg);
        }

        public static Bundle Request(int action)
        {
            var data = new Bundle();
            data.PutInt("Action", action);
            return data;
        }

        /// <summary>The next reply, or null when none comes within the time.</summary>
        public Bundle Next(int seconds = 60)
        {
            Bundle reply;
            // A timeout returns null, which callers such as Until then fail on.
            return replies.TryTake(out reply, TimeSpan.FromSeconds(seconds)) ? reply : null;
        }
    }
}
