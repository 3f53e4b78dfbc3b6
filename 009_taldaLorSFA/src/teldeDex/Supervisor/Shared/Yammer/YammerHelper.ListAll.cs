/*
 * Fetches the user's feed through a callback API and turns it into a Task. The callback matches
 * each message with its sender and with its group or direct recipient from References, attaches
 * its thread replies and builds one model per message. It then completes the task with the models
 * sorted newest activity first. The nested handler's CallBack is the listener that
 * OnMessagesLoaded hands its sorted list to, when it is set. ToConverTime gives the local-time
 * text that the handler stores in lastMessageTime.
 */
using teldeDex.Supervisor.Shared.Yammer.Messages;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace teldeDex.Supervisor.Shared.Yammer
{
    public partial class YammerHelper
    {
        private Action<IEnumerable<ALLMessageModel>> CallBack;

        private sealed partial class MessagesLoadedHandler
        {
            public Action<IEnumerable<ALLMessageModel>> CallBack;
        }

        /// <summary>
        /// The server's time as local time, "yyyy/MM/dd HH:mm:ss" (sorts as text).
        /// </summary>
        private static string ToConverTime(string time)
        {
            return time.ToYammerTime().ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss");
        }

        /// <summary>
        /// My feed's threads, newest activity first: each with its sender, its group (or its recipient, or
        /// defaultname for a message to all) and its last reply.
        /// </summary>
        private Task<IEnumerable<ALLMessageModel>> ListAll(string defaultname)
        {
            // Bridges the callback API to a Task, which finishes only when the callback sets a
            // result or an exception.
            var done = new TaskCompletionSource<IEnumerable<ALLMessageModel>>();
            Instance().GetMyFeedMessages(messages =>
            {
                try
                {
                    if (messages == null)
                    {
                        // A missing feed yields a null result rather than an empty list, so
                        // awaiting callers must check for null.
                        done.SetResult(null);
                        return;
                    }
                    var list = new List<ALLMessageModel>();
                    foreach (var message in messages.Messages)
                    {
                        Reference sender = messages.References.FirstOrDefault(r => r.Id == message.SenderId);
                        // A positive GroupId wins. Otherwise DirectToId is looked up, so GroupId 0
                        // and DirectToId 7 pick the reference with Id 7.
                        Reference relay = messages.References.FirstOrDefault(r => r.Id == (message.GroupId > 0 ? message.GroupId : message.DirectToId));
                        IList<Message> replies = null;
                        // replies stays null when there is no ThreadedExtended map or the message
                        // has no entry in it.
                        if (messages.ThreadedExtended != null)
                            messages.ThreadedExtended.TryGetValue(message.Id, out replies);
                        // With no group or recipient reference, defaultname is used instead. The
                        // last argument is true only when the thread has at least one reply.
                        list.Add(relay != null
                            ? BuildMessageModel(message, sender, relay, replies, messages, replies != null && replies.Count > 0)
                            : BuildMessageModel(message, sender, defaultname, replies, messages));
                    }
                    // lastMessageTime is text, and its fixed-width, year-first form makes
                    // descending string order put the newest first.
                    done.SetResult(list.OrderByDescending(n => n.lastMessageTime).ToList());
                }
                catch (Exception e)
                {
                    // The exception faults the task, so it is rethrown to whoever awaits ListAll.
                    done.SetException(e);
                }
            }, "", 1);
            return done.Task;
        }
    }
}
