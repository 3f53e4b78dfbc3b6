/*
 * Turns a RootMessages payload into one list of ALLMessageModel rows, in three kinds: private
 * direct messages, public messages outside groups, and group messages. Each kind is a LINQ query
 * that joins messages to References to get sender, recipient or group details. The results are
 * joined into one list, sorted newest first and passed to CallBack if one is set. Any exception is
 * swallowed, so a failure passes nothing to CallBack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin;
using teldeDex.Supervisor.Shared.Yammer.Messages;
namespace teldeDex.Supervisor.Shared.Yammer
{
    public partial class YammerHelper
    {
        private void BuildLastMessages(RootMessages messages)
        {
            try
            {
                // When messages is null nothing runs and CallBack is not invoked.
                if (messages != null)
                {
                    // Both joins to References are inner joins, so a private message whose sender
                    // or recipient id is missing from References is dropped. A repeated id there
                    // yields duplicate rows. Avatar, name and profile come from c, the recipient,
                    // not the sender.
                    var privateMessages = from a in messages.Messages
                                join b in messages.References on a.SenderId equals b.Id
                                join c in messages.References on a.DirectToId equals c.Id
                                join d in messages.ThreadedExtended on a.Id equals d.Key into defaultExtended
                                from d in defaultExtended.DefaultIfEmpty()
                                where a.Privacy == "private" && a.GroupId == 0
                                select new ALLMessageModel
                                {
                                    Id = a.Id,
                                    AvatarUrl = c.AvatarUrl,
                                    FullName = c.FullName,
                                    lastMessageTime = a.CreatedAt,
                                    TimeAgoString = a.CreatedAt.TimeAgoString(1),
                                    ProfileUrl = c.WebUrl,
                                    SenderId = a.SenderId,
                                    UserId = c.Id,
                                    Name = a.Body.Plain,
                                    IsSub = false
                                };

                    // Public rows need only the sender in References, and their display fields
                    // come from b, the sender.
                    var publicMessages = from a in messages.Messages
                              join b in messages.References on a.SenderId equals b.Id
                              join d in messages.ThreadedExtended on a.Id equals d.Key into defaultExtended
                              from d in defaultExtended.DefaultIfEmpty()
                              where a.Privacy == "public" && a.GroupId == 0
                              select new ALLMessageModel
                              {
                                  Id = a.Id,
                                  AvatarUrl = b.AvatarUrl,
                                  FullName = b.FullName,
                                  lastMessageTime = a.CreatedAt,
                                  TimeAgoString = a.CreatedAt.TimeAgoString(1),
                                  ProfileUrl = b.WebUrl,
                                  SenderId = a.SenderId,
                                  UserId = b.Id,
                                  Name = a.Body.Plain,
                                  IsSub = false
                              };

                    // Any nonzero GroupId qualifies whatever the Privacy value. The group id must
                    // also match a References entry or the message is dropped, even though c's
                    // fields are unused.
                    var groupMessages = from a in messages.Messages
                                join b in messages.References on a.SenderId equals b.Id
                                join c in messages.References on a.GroupId equals c.Id
                                join d in messages.ThreadedExtended on a.Id equals d.Key into defaultExtended
                                from d in defaultExtended.DefaultIfEmpty()
                                where a.GroupId != 0
                                select new ALLMessageModel
                                {
                                    Id = a.Id,
                                    AvatarUrl = b.AvatarUrl,
                                    FullName = b.FullName,
                                    lastMessageTime = a.CreatedAt,
                                    TimeAgoString = a.CreatedAt.TimeAgoString(1),
                                    ProfileUrl = b.WebUrl,
                                    SenderId = a.SenderId,
                                    UserId = b.Id,
                                    Name = a.Body.Plain,
                                    IsSub = true
                                };

                    // The three queries are deferred. ToList and the two AddRange calls are where
                    // they actually run, in private, public, group order.
                    var lastMessages = privateMessages.ToList();
                    lastMessages.AddRange(publicMessages);
                    lastMessages.AddRange(groupMessages);


                    // OrderByDescending is stable, so rows with equal CreatedAt keep the private,
                    // public, group order. The sequence stays lazy until CallBack enumerates it.
                    var OrderedlastMessages = lastMessages.OrderByDescending(n => n.lastMessageTime);
                    if (CallBack != null)
                    {
                        CallBack(OrderedlastMessages);
                    }

                }
            }
            catch (Exception)
            {
            }
        }

    }
}
