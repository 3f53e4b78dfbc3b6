/*
 * Turns a loaded message payload into one list of ALLMessageModel rows, newest activity first, and
 * hands it to CallBack. Private, public and group messages are built by three separate queries
 * over the same Messages, References and ThreadedExtended collections, then joined into one list.
 * Any exception ends the handler without calling CallBack.
 */
using System.Collections.Generic;
using System.Linq;
using teldeDex.Supervisor.Shared.Yammer;
using teldeDex.Supervisor.Shared.Yammer.Messages;

namespace teldeDex.Supervisor.Shared.Yammer
{
	public partial class YammerHelper{
		private sealed partial class MessagesLoadedHandler{
			/// <summary>
			/// A null payload, or any exception raised while building, sorting or passing on the
			/// result, ends the method without invoking CallBack.
			/// </summary>
			public void OnMessagesLoaded(RootMessages messages){

				try{
					if(messages != null){
						// Both reference joins are inner joins, so a private message is dropped
						// when its sender or its DirectToId has no matching reference. The thread
						// join is a left join keyed by message Id.
						var privateMessages = (
							from a in
								(
									from ma in messages.Messages
									join reference in messages.References on ma.SenderId equals reference.Id
									select new { A = ma, B = reference }
									)
						join c in messages.References on a.A.DirectToId equals c.Id

						join d in messages.ThreadedExtended on a.A.Id
						equals d.Key into j from x in j.DefaultIfEmpty()
							select new { A = a.A, B = a.B, C = c, D = x }
						)
							.Where(a => a.A.Privacy == "private" && a.A.GroupId == 0).Select(y=> new ALLMessageModel
							{
								messageId = y.A.Id,
								lastMessageTime =  ToConverTime((y.D.Value != null && y.D.Value.Any()) ? y.D.Value.Last().CreatedAt : y.A.CreatedAt),
								senderId = y.A.SenderId,
								senderName = y.B.FullName,
								senderPhoto = y.B.PhotoURL, 
								directToId = y.C.Id,
								directName = y.C.FullName,
								directPhoto = y.C.PhotoURL,
								groupId = y.A.GroupId,
								groupName = (y.A.GroupId > 0)? y.B.FullName :  y.A.Privacy  ,
								body = y.A.Body.ParsedWithAttachements(messages.Attachments),
								privacy = y.A.Privacy.ToYammerPrivacy()
							});				
						

						// Only the sender is joined here, so public rows carry no recipient.
						// groupId is filled from the message's own Id and groupName from its Name.
						var publicMessages = (
							from a in
								(
									from ma in messages.Messages
									join reference in messages.References on ma.SenderId equals reference.Id
									select new { A = ma, B = reference }
									)

							join d in messages.ThreadedExtended on a.A.Id
							equals d.Key into j from x in j.DefaultIfEmpty()
							select new { A = a.A, B = a.B, D = x }
						)
							.Where(a => a.A.Privacy == "public" && a.A.GroupId == 0 ).Select(y=> new ALLMessageModel
							{
								messageId = y.A.Id,
								lastMessageTime = ToConverTime((y.D.Value != null && y.D.Value.Any()) ? y.D.Value.Last().CreatedAt : y.A.CreatedAt),
								senderId = y.A.SenderId,
								senderName = y.B.FullName,
								senderPhoto = y.B.PhotoURL, 
								directToId = 0,
								directName = "",
								directPhoto = "" ,
								groupId = y.A.Id,
								groupName = y.A.Name ,
								body = y.A.Body.ParsedWithAttachements(messages.Attachments),
								privacy = y.A.Privacy.ToYammerPrivacy()
							});	
						
					
						// Any non-zero GroupId lands here whatever its privacy, and the inner join
						// on GroupId drops messages whose group has no reference entry.
						var groupMessages = (
							from a in
								(
									from ma in messages.Messages
									join reference in messages.References on ma.SenderId equals reference.Id
									select new { A = ma, B = reference }
									)
							join c in messages.References on a.A.GroupId equals c.Id

							join d in messages.ThreadedExtended on a.A.Id
							equals d.Key into j from x in j.DefaultIfEmpty()
							select new { A = a.A, B = a.B, C = c, D = x }
						)
							.Where(a => a.A.GroupId != 0 ).Select(y=> new ALLMessageModel
							{
								messageId = y.A.Id,
								lastMessageTime = ToConverTime((y.D.Value != null && y.D.Value.Any()) ? y.D.Value.Last().CreatedAt : y.A.CreatedAt),
								senderId = y.A.SenderId,
								senderName = y.B.FullName,
								senderPhoto = y.B.PhotoURL, 
								directToId = y.A.DirectToId ,
								directName = y.A.DirectName,
								directPhoto = y.A.DirectPhoto,
								groupId = y.A.GroupId,
								groupName = y.A.Name ,
								body = y.A.Body.ParsedWithAttachements(messages.Attachments),
								privacy = y.A.Privacy.ToYammerPrivacy()
							});

						// The three queries are deferred, so their joins first run here and in the
						// two AddRange calls below. A message with GroupId 0 whose privacy is
						// neither "private" nor "public" matches none of the three filters.
						var alls = privateMessages.ToList();
						alls.AddRange(publicMessages);
						alls.AddRange(groupMessages);

						// lastMessageTime is the CreatedAt of the last thread item when one
						// exists, otherwise the message's own. OrderByDescending is stable, so
						// rows with equal times keep the private, public, group order.
						var sortedByDate = alls.OrderByDescending(n=>n.lastMessageTime);

						if(CallBack!=null)
							CallBack(sortedByDate);
					}
				}catch{
				}
			}
		}

	}
}
