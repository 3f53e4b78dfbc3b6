/*
 * Builds feed entries for Yammer messages, with GetMessages handing the list from ListAll to a
 * callback. Each entry records its latest reply and last activity time, and the second overload
 * wraps a plain default name as the recipient.
 */
using System.Collections.Generic;

using Newtonsoft.Json;
using System.Linq;

using teldeDex.Supervisor.Shared.Yammer.Messages;
using System.Net.Http;
using System;

namespace teldeDex.Supervisor.Shared.Yammer
{
    public partial class YammerHelper
    {
        public void GetMessages(string defaultname,System.Action<IEnumerable<ALLMessageModel>> CallBack)
        {
      
            // Reading Result blocks the calling thread until ListAll finishes, so the callback
            // runs on that same thread; if the task faults, the exception surfaces here.
            CallBack(ListAll(defaultname).Result);
        }

        // Builds a feed entry from a message, its sender, its recipient and the replies to it.
        private static ALLMessageModel BuildMessageModel(Message message, Reference reference, Reference relay, IList<Message> replies, RootMessages messages, bool datavisibility)
        {
            ALLMessageModel model = new ALLMessageModel();
            model.message = message;
            model.reference = reference;
            model.relay = relay;
            if (datavisibility)
            {
                model.datavisibility = true;
            }

            if (replies != null && replies.Count != 0)
            {
                // Picks the newest reply by CreatedAt, e.g. replies at 10:00 and 10:05 yield the
                // 10:05 one.
                Message latest = replies.OrderByDescending(m => m.CreatedAt).FirstOrDefault();
                // The sender name comes from messages.References by SenderId, so the latest
                // reply's sender must be listed there.
                model.lastReply = new ALLMessageModel()
                {
                    message = latest,
                    reference = new Reference() { FullName = messages.References.FirstOrDefault(n => n.Id == latest.SenderId).FullName }
                };
                model.lastMessageTime = latest.CreatedAt;
            }
            else
            {
                model.lastReply = null;
                // With no replies, the message's own time stands in, so lastMessageTime is set
                // either way.
                model.lastMessageTime = message.CreatedAt;
            }
            return model;
        }

        // Entry whose recipient is the given default name.
        private static ALLMessageModel BuildMessageModel(Message message, Reference reference, string defaultname, IList<Message> replies, RootMessages messages)
        {
            // Data visibility is always off for entries built this way.
            return BuildMessageModel(message, reference, new Reference() { FullName = defaultname }, replies, messages, false);
        }

    }
}
