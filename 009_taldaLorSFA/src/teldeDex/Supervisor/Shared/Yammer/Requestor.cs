/*
 * Wraps Yammer REST API v1 calls behind callback-style methods. Each method builds an endpoint URL
 * or form body and hands it, with the current access token, to the Helper request methods.
 * Json.NET then turns the reply string into User, Groups, Network or RootMessages objects before
 * the caller's callback runs. Connection copies app settings into the static Client fields, and
 * Credentials logs in through Client and stores the returned token in _accesstoken, which each
 * request reads at call time. Posts send form-encoded text, or move the same fields into the query
 * string when a file is attached; private sends walk a recipient list one request at a time.
 */
using Newtonsoft.Json;
using teldeDex.Supervisor.Shared.Yammer.Connection;
using teldeDex.Supervisor.Shared.Yammer.Helpers;
using teldeDex.Supervisor.Shared.Yammer.Messages;
using teldeDex.Supervisor.Shared.Yammer.Users;
using System.Net;
using System.Collections.Generic;
using System;
using System.Linq;

namespace teldeDex.Supervisor.Shared.Yammer
{
	public class Requestor
	{
		private static Action<string, HttpWebResponse> ok;
		private static Action<string, HttpWebResponse> ol;

		/// <summary>
		/// Token passed to every Helper call; set by Credentials after login or assigned directly
		/// by the caller.
		/// </summary>
		public string _accesstoken { get; set; }

		/// <summary>
		/// Client.AccessToken receives the value _accesstoken holds at this moment, which is null
		/// on a new instance that has not been given one.
		/// </summary>
		public void Connection(string _clientid, string _clientsecret, string _clientcode, string _uri)
		{
			Client.CLIENT_ID = _clientid;
			Client.CLIENT_SECRET = _clientsecret;
			Client.CLIENT_CODE = _clientcode;
			Client.REDIR_URL = _uri;
			Client.AccessToken = _accesstoken;
		}

		public void Credentials(Action<string> CallBack, string username, string password)
		{
			// The token from Client.LogIn is saved before the callback runs, so requests started
			// inside the callback already use it.
			Client.LogIn((str) =>
			{
				_accesstoken = str;
				if (CallBack != null)
					CallBack(str);
			}, username, password);
		}

		public void GetCurrentUser(Action<User> CallBack)
		{
			Helper.MakeGetRequest((str,rsp) =>
			{
				// A deserialization error is caught and becomes a null User, so the callback still
				// runs; GetUserById below has no such catch.
				try
				{
					User root = JsonConvert.DeserializeObject<User>(str);
					if (CallBack != null)
						CallBack(root);
				}
				catch
				{
					if (CallBack != null)
						CallBack(null);
				}
			},
				null, "https://www.yammer.com/api/v1/users/current.json", _accesstoken);
		}

		public void GetUserById(string userid, Action<User> CallBack)
		{
			Helper.MakeGetRequest((str, response) =>
			{
				if (CallBack != null)
					CallBack(JsonConvert.DeserializeObject<User>(str));
			}, null, "https://www.yammer.com/api/v1/users/[:id].json".Replace("[:id]", userid), _accesstoken);

		}

		public void GetAllUsers(Action<List<User>> CallBack, string page)
		{
			// The "?1=1" placeholder lets every optional parameter be appended with "&". For
			// example, page "3" gives users.json?1=1&page=3, while a null or empty page adds
			// nothing.
			string url = "https://www.yammer.com/api/v1/users.json?1=1";
			if (!string.IsNullOrEmpty(page))
				url += "&page=" + page;

			Helper.PaginatedData<User>(url, _accesstoken, CallBack);
		}

		public void GetAllGroups(Action<List<Groups>> CallBack)
		{
			string url = "https://www.yammer.com/api/v1/groups.json";

			Helper.PaginatedData<Groups>(url, _accesstoken, CallBack);
		}
		public void GetMineGroups(Action<List<Groups>> CallBack, string page)
		{
			string url = "https://www.yammer.com/api/v1/groups.json?mine=1";
			if (!string.IsNullOrEmpty(page))
				url += "&page=" + page;

			Helper.PaginatedData<Groups>(url, _accesstoken, CallBack);
		}
		public void GetPublicMessages(Action<RootMessages> CallBack)
		{
			Helper.MakeGetRequest((str, response) =>
			{
				var message = JsonConvert.DeserializeObject<RootMessages>(str);
				if (CallBack != null)
					CallBack(message);
			},
			null, "https://www.yammer.com/api/v1/messages.json", _accesstoken);
		}
		public void GetInBoxMessages(Action<RootMessages> CallBack, int type, bool extended = true, string oldest = "")
		{

			string url = "https://www.yammer.com/api/v1/messages/inbox.json?1=1";

			// Type 0 asks for unseen and type 1 for seen inbox messages; any other value adds no
			// filter. Example: type 0, extended true and oldest "500" give
			// inbox.json?1=1&filter=inbox_unseen&threaded=extended&older_than=500.
			if (type == 0)
				url += "&filter=inbox_unseen";
			else if (type == 1)
				url += "&filter=inbox_seen";

			if (extended)
				url += "&threaded=extended";

			// The older_than value is appended unescaped, so it must already be URL-safe.
			if (!string.IsNullOrEmpty(oldest))
				url += "&older_than=" + oldest;

			Helper.MakeGetRequest((str, response) =>
			{
				var message = JsonConvert.DeserializeObject<RootMessages>(str);
				if (CallBack != null)
					CallBack(message);
			}, null, url, _accesstoken);
		}

		public void ViewLastMessage(Action<string> CallBack, string threadId, string messageId)
		{
			string url = "https://www.yammer.com/api/v1/messages/last_seen_in_thread.json?thread_id=[:id1]&message_id=[:id2]";

			// Both placeholders are replaced as plain text, and the callback receives the raw
			// reply string without deserialization.
			url = url.Replace("[:id1]", threadId)
					 .Replace("[:id2]", messageId);

			Helper.MakeGetRequest((str, response) =>
			{
				if (CallBack != null)
					CallBack(str);
			}, null, url, _accesstoken);
		}


		public void GetReceivedMessages(Action<RootMessages> CallBack)
		{
			Helper.MakeGetRequest((str, response) =>
			{
				var message = JsonConvert.DeserializeObject<RootMessages>(str);
				if (CallBack != null)
					CallBack(message);
			}, null, "https://www.yammer.com/api/v1/messages/received.json", _accesstoken);
		}
		public void GetFollowingMessages(Action<RootMessages> CallBack, string oldest = "")
		{
			string url = "https://www.yammer.com/api/v1/messages/following.json?1=1";

			if (!string.IsNullOrEmpty(oldest))
				url += "&older_than=" + oldest;


			Helper.MakeGetRequest((str, response) =>
			{
				var message = JsonConvert.DeserializeObject<RootMessages>(str);
				if (CallBack != null)
					CallBack(message);
			}, null, url, _accesstoken);
		}

		public void GetMyFeedMessages(Action<RootMessages> CallBack, string oldest = "", int thread = 0)
		{
			string url = "https://www.yammer.com/api/v1/messages/my_feed.json?1=1";

			if (!string.IsNullOrEmpty(oldest))
				url += "&older_than=" + oldest;

			// Thread 0 (the default) requests threaded=true and 1 requests threaded=extended; any
			// other number leaves threading out of the URL.
			if (thread == 0)
				url += "&threaded=true";
			else if (thread == 1)
				url += "&threaded=extended";

			Helper.MakeGetRequest((str, rsp) =>
			{
				var message = JsonConvert.DeserializeObject<RootMessages>(str);
				if (CallBack != null)
					CallBack(message);
			}, null, url, _accesstoken);
		}

		public void GetAlgoMessages(Action<RootMessages> CallBack)
		{
			Helper.MakeGetRequest((str, rsp) =>
			{
				var message = JsonConvert.DeserializeObject<RootMessages>(str);
				if (CallBack != null)
					CallBack(message);
			}, null, "https://www.yammer.com/api/v1/messages/algo.json", _accesstoken);
		}

		public void GetNetworksNoPaginated(bool unread, Action<List<Network>> CallBack)
		{
			string url = "https://www.yammer.com/api/v1/networks/current.json?1=1";

			// When unread is set, two extra flags are appended; otherwise the bare endpoint is
			// requested, and the list from NoPaginatedData is passed straight through.
			if (unread)
				url += "&exclude_own_messages_from_unseen=TRUE&include_suspended=TRUE ";


			Helper.NoPaginatedData<Network>(url, _accesstoken, (list) =>
			{
				if (CallBack != null)
					CallBack(list);
			});

		}

		public void ReplyMessage(string body, string repliedID, Action<RootMessages> Callback)
		{
			// Only the body is percent-encoded (a space becomes %20, "&" becomes %26), so it
			// cannot split the form fields; the reply id is appended as given.
			string MessageBody = "body=" + Uri.EscapeDataString(body) + "&replied_to_id=" + repliedID;

			Helper.MakePostRequest((str, response) =>
			{
				if (Callback != null)
					Callback(JsonConvert.DeserializeObject<RootMessages>(str));

			}, null, MessageBody, "https://www.yammer.com/api/v1/messages.json", "POST", _accesstoken);
		}



		public void ReplyWithAttachment(string body, string repliedID, string fileName, byte[] postData, Action<RootMessages> Callback)
		{


			// With an attachment, the text fields travel in the query string because the request
			// body carries the file; the file field is always named attachment1.
			string MessageBody = "body=" + Uri.EscapeDataString(body) + "&replied_to_id=" + repliedID;

			string url = "https://www.yammer.com/api/v1/messages.json?1=1&" + MessageBody;

			MakePostMessageWithAttachment(url, "attachment1", fileName, postData, (str) =>
			{
				if (Callback != null)
					Callback(JsonConvert.DeserializeObject<RootMessages>(str));
			});
		}


		public void ViewAllCommentMessages(string messageId, string oldest, Action<RootMessages> Callback)
		{
			// The id is substituted into the path before "?1=1" is added, which keeps the query
			// after the path.
			string url = "https://www.yammer.com/api/v1/messages/in_thread/[:id].json".Replace("[:id]", messageId) + "?1=1";

			if (!string.IsNullOrEmpty(oldest))
				url += "&older_than=" + oldest;

			Helper.MakeGetRequest((str, response) =>
			{
				if (Callback != null)
					Callback(JsonConvert.DeserializeObject<RootMessages>(str));

			}, null, url, _accesstoken);
		}

		public void SendGroupMessage(string body, string groupID, Action<RootMessages> Callback)
		{


			string MessageBody = "body=" + Uri.EscapeDataString(body) + "&group_id=" + groupID;

			Helper.MakePostRequest((str, response) =>
			{
				if (Callback != null)
					Callback(JsonConvert.DeserializeObject<RootMessages>(str));

			}, null, MessageBody, "https://www.yammer.com/api/v1/messages.json", "POST", _accesstoken);
		}

		public void SendGroupWithAttachment(string body, string groupID, string fileName, byte[] postData, Action<RootMessages> CallBack)
		{

			string MessageBody = "body=" + Uri.EscapeDataString(body) + "&group_id=" + groupID;

			string url = "https://www.yammer.com/api/v1/messages.json?1=1&" + MessageBody;


			MakePostMessageWithAttachment(url, "attachment1", fileName, postData, (str) =>
			{
				if (CallBack != null)
					CallBack(JsonConvert.DeserializeObject<RootMessages>(str));
			});
		}
		public void SendAllCompanyMessage(string body, Action<RootMessages> Callback)
		{


			// Same form as SendGroupMessage, but with feed_id=all in place of group_id.
			string MessageBody = "body=" + Uri.EscapeDataString(body) + "&feed_id=all";

			Helper.MakePostRequest((str, response) =>
			{
				if (Callback != null)
					Callback(JsonConvert.DeserializeObject<RootMessages>(str));

			}, null, MessageBody, "https://www.yammer.com/api/v1/messages.json", "POST", _accesstoken);
		}

		public void SendAllCompanyWithAttachment(string body, string fileName, byte[] postData, Action<RootMessages> CallBack)
		{

			string MessageBody = "body=" + Uri.EscapeDataString(body) + "&feed_id=all";

			string url = "https://www.yammer.com/api/v1/messages.json?1=1&" + MessageBody;

			MakePostMessageWithAttachment(url, "attachment1", fileName, postData, (str) =>
			{
				if (CallBack != null)
					CallBack(JsonConvert.DeserializeObject<RootMessages>(str));
			});
		}
		/// <summary>
		/// Posts to only the first id in directToId. Both directToId and dic belong to the caller
		/// and are changed in place. On success, the reply is stored under the id's string, that id
		/// is removed, and the method recurses for the rest with a null callback, so the caller's
		/// callback runs once, after the first reply. Example: ids [5, 9] post to 5, store "5",
		/// shrink the list to [9], then post to 9 with no callback. An empty list throws at First()
		/// before any request.
		/// </summary>
		public void SendPrivateMessage(string body, List<int> directToId, Dictionary<string, RootMessages> dic, Action<Dictionary<string, RootMessages>> CallBack)
		{
			string MessageBody = "body=" + Uri.EscapeDataString(body) + "&direct_to_id=" + directToId.First();
			Helper.MakePostRequest((str, response) =>
			{
				// A failed deserialization, or a recipient already in dic (Dictionary.Add throws
				// on a duplicate key), hands null to the callback and stops the chain.
				try
				{
					var item = JsonConvert.DeserializeObject<RootMessages>(str);

					dic.Add(directToId.First().ToString(), item);
					directToId.RemoveAt(0);
					if (directToId.Count > 0)
						SendPrivateMessage(body, directToId, dic, null);

					if (CallBack != null)
						CallBack(dic);

				}
				catch
				{
					if (CallBack != null)
						CallBack(null);
				}

			}, null, MessageBody, "https://www.yammer.com/api/v1/messages.json", "POST", _accesstoken);
		}

		public void SendPrivateMessageWithAttachment(string body, List<int> directToId, string fileName, byte[] postData, Dictionary<string, RootMessages> dic, Action<Dictionary<string, RootMessages>> CallBack)
		{

			string MessageBody = "body=" + Uri.EscapeDataString(body) + "&direct_to_id=" + directToId.First();
			string url = "https://www.yammer.com/api/v1/messages.json?1=1&" + MessageBody;

			MakePostMessageWithAttachment(url, "attachment1", fileName, postData, (str) =>
			{
				try
				{
					// An empty reply skips storing and recursion but still reports dic, possibly
					// unchanged, to the callback.
					if (!string.IsNullOrEmpty(str))
					{
						var item = JsonConvert.DeserializeObject<RootMessages>(str);

						dic.Add(directToId.First().ToString(), item);
						directToId.RemoveAt(0);
						if (directToId.Count > 0)
							SendPrivateMessageWithAttachment(body, directToId, fileName, postData, dic, null);

					}
					if (CallBack != null)
						CallBack(dic);
				}
				catch
				{
					if (CallBack != null)
						CallBack(null);
				}
			});
		}

		public void ViewMessage(string messageid, Action<string> CallBack)
		{
			Helper.MakeGetRequest((str, response) =>
			{
			}, null, "https://www.yammer.com/api/v1/threads/[:id].json".Replace("[:id]", messageid), _accesstoken);
		}

		/// <summary>
		/// The message id goes in the query string and the form body is empty.
		/// </summary>
		public void LikeMessage(string messageid, Action<string> CallBack)
		{
			Helper.MakePostRequest((str, response) =>
			{
			}, null, "", "https://www.yammer.com/api/v1/messages/liked_by/current.json?message_id=[:id]".Replace("[:id]", messageid), "POST", _accesstoken);
		}

		/// <summary>
		/// Shared by the four attachment sends: the file goes to Helper as image/jpeg under
		/// paramName with an empty string dictionary, and the reply string is passed on unparsed.
		/// </summary>
		public void MakePostMessageWithAttachment(string url, string paramName, string fileName, byte[] postData, Action<string> CallBack)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();

			Helper.MakePostMessageWithAttachment((str, response) =>
			{
				if (CallBack != null)
					CallBack(str);
			}, url, fileName, paramName, postData, "image/jpeg", dic, _accesstoken);
		}

		/// <summary>
		/// Sends an HTTP DELETE through MakePostRequest with an empty body. Success means only a
		/// non-empty reply string, and a callback is required because it is invoked directly.
		/// </summary>
		public void DeleteMessage(string messageid, Action<bool> CallBack)
		{
			Helper.MakePostRequest((str, response) =>
			{
				if (!string.IsNullOrEmpty(str))
				{
					CallBack(true);
				}
				else
				{
					CallBack(false);
				}

			}, null, "", "https://www.yammer.com/api/v1/messages/[:id]".Replace("[:id]", messageid), "DELETE", _accesstoken);
		}
	}
}
