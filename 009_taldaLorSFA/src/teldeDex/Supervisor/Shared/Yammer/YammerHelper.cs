/*
 * Static front end to one shared Yammer Requestor: it creates the requestor on first use with the
 * app's client id and secret, runs the OAuth sign-in by reading or saving the token under the
 * "Yammer_Account_Info" setting, and wraps the requestor's calls. Most wrappers just forward a
 * callback; the message-list ones join Messages with References by sender and group id into
 * ALLMessageModel rows, sort them and relabel the relay. Most wrappers return false right after
 * starting the request, results arriving only through callbacks. Sign-in, GetAllGroups and the
 * reply calls also update static state: domain, staticGroup, SuccessReplyMessages.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json;
using teldeDex.Supervisor.Shared.Yammer.Messages;
using teldeDex.Supervisor.Shared.Yammer.Users;
using taldaLor.SFA.Shared.Utility;
using BLL = taldaLor.SFA.Shared.BLL;

namespace teldeDex.Supervisor.Shared.Yammer
{
    public partial class YammerHelper
    {
        /// <summary>
        /// The message whose thread GetMyFeedMessages looks for; its ParentThreadId, Privacy,
        /// GroupId and DirectToId drive that filter and label, so it must be set first.
        /// </summary>
        public static ALLMessageModel ReplayMessage { get; set; }
        /// <summary>
        /// Last non-null result of ReplyMessage or ReplyWithAttachment.
        /// </summary>
        public static RootMessages SuccessReplyMessages { get; set; }


        /// <summary>
        /// Shared by every call; created by Instance, LoginBefore or LoginAfter, whichever runs
        /// first, and given its token by the login methods.
        /// </summary>
        private static Requestor _instance = null;

        /// <summary>
        /// Creates and connects the requestor on first use against the Yammer site; later calls
        /// return the same instance. The inner lock is on the same object and, being re-entrant,
        /// never blocks here.
        /// </summary>
        public static Requestor Instance()
        {
            lock (asyncObj)
            {
                if (_instance == null)
                    lock (asyncObj)
                    {
                        _instance = new Requestor();
                        _instance.Connection(clientId, clientSecret, "", "https://www.yammer.com");
                    }
            }
            return _instance;
        }


        /// <summary>
        /// Decides whether the user must sign in. No saved row, or an empty token part, sends the
        /// authorize URL to NoAccessAction; otherwise the saved token is installed and checked by
        /// fetching the current user, which either records the network name in domain and runs
        /// LoginSuccessAction, or falls back to NoAccessAction.
        /// </summary>
        public static void LoginBefore(Action<string> NoAccessAction, Action LoginSuccessAction)
        {
            lock (asyncObj)
            {
                if (_instance == null)
                    lock (asyncObj)
                    {
                        _instance = new Requestor();
                        _instance.Connection(clientId, clientSecret, "", "https://www.yammer.com");
                    }

                // The authorize page redirects back to the site root; the URL it lands on is what
                // LoginAfter parses for the code.
                string loginURL = "https://www.yammer.com/oauth2/authorize?client_id=" + clientId + "&redirect_uri=https://www.yammer.com";

                var list = new BLL.SettingsBLL().SelectByKey("Yammer_Account_Info");
                if (list == null || list.Count <= 0)
                {
                    NoAccessAction.Invoke(loginURL);
                }
                else if (string.IsNullOrEmpty(list[0].VALUE.Split('|')[1]))
                {
                    NoAccessAction.Invoke(loginURL);
                }
                else
                {
                    // The setting holds userId|token, as LoginAfter saves it, so for u|t the token
                    // is t; a value without "|" makes the split index throw.
                    _instance._accesstoken = list[0].VALUE.Split('|')[1];
                    // The check is asynchronous, so either action may run after the lock has been
                    // released.
                    _instance.GetCurrentUser(_user =>
                    {
                        if (_user != null)
                        {
                            domain = _user.NetworkName;
                            LoginSuccessAction.Invoke();
                        }
                        else
                        {
                            NoAccessAction.Invoke(loginURL);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Finishes sign-in from the redirect URL: takes the text after the first "=" up to any
        /// "#", so ...?code=XYZ#_=_ gives XYZ. Without "=" the code stays empty and the exchange is
        /// still sent. SuccessAction gets true only when a token comes back and the current user
        /// can then be read.
        /// </summary>
        public static void LoginAfter(string responseUrl, Action<bool> SuccessAction)
        {
            string code = "";

            if (responseUrl.IndexOf("=") >= 0)
            {
                code = responseUrl.Substring(responseUrl.IndexOf("=") + 1);
            }

            if (code != "" && code.IndexOf("#") >= 0)
            {
                code = code.Substring(0, code.IndexOf("#"));
            }

            // The code is exchanged for a token with a GET whose query carries the client id,
            // secret and code.
            string targetURL = "https://www.yammer.com/oauth2/access_token.json?client_id=" + clientId
                             + "&client_secret=" + clientSecret + "&code=" + code + "&grant_type=authorization_code";
            Helpers.Helper.MakeGetRequest((str, accessResponse) =>
            {
                try
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        // A missing token object throws here and the catch reports false.
                        var tokenresponse = JsonConvert.DeserializeObject<Yammer.Token.TokenResponse>(str);
                        if (!string.IsNullOrEmpty(tokenresponse.AccessToken.Token))
                        {
                            if (_instance != null)
                            {
                                _instance._accesstoken = tokenresponse.AccessToken.Token;
                            }
                            else
                            {
                                // Here the requestor is created outside the lock used by Instance
                                // and LoginBefore.
                                _instance = new Requestor();
                                _instance.Connection(clientId, clientSecret, "", "https://www.yammer.com");
                                _instance._accesstoken = tokenresponse.AccessToken.Token;
                            }

                            // Saved as UserID|token, the format LoginBefore splits on "|".
                            new BLL.SettingsBLL().UpdateByKey("Yammer_Account_Info", App.User.UserID + "|" + _instance._accesstoken);

                            _instance.GetCurrentUser(_user =>
                            {
                                if (_user != null)
                                {
                                    domain = _user.NetworkName;
                                    SuccessAction.Invoke(true);
                                }
                                else
                                {
                                    SuccessAction.Invoke(false);
                                }
                            });
                        }
                        else
                        {
                            SuccessAction.Invoke(false);
                        }
                    }
                    else
                    {
                        SuccessAction.Invoke(false);
                    }
                }
                catch
                {
                    SuccessAction.Invoke(false);
                }
                return;
            }, null, targetURL);
        }

        /// <summary>
        /// Returns false straight away; the user arrives through CallBack.
        /// </summary>
        public static bool GetUserById(string userid, Action<User> CallBack)
        {
            Instance().GetUserById(userid, CallBack);
            return false;
        }

        public static bool GetCurrentUser(Action<User> CallBack)
        {
            Instance().GetCurrentUser(CallBack);
            return false;
        }

        /// <summary>
        /// GetMyFeedMessages
        /// </summary>
        public static bool GetMyFeedMessages(Action<IEnumerable<ALLMessageModel>> CallBack, string defaultName, string oldestFeed, string lastseen)
        {
            // Keeps only the feed message that starts ReplayMessage's thread. Each message is
            // joined to its sender by SenderId and to its group by GroupId; being inner joins,
            // they drop messages whose sender or group isn't among the References.
            Instance().GetMyFeedMessages(
                 delegate (RootMessages result)
                 {
                     if (result != null)
                     {
                         // OrderByDescending makes LikesCount the main key, and because LINQ
                         // sorting is stable, equal counts stay in CreatedAt order: likes 2, 5, 5
                         // created at t3, t1, t2 come out as (5, t1), (5, t2), (2, t3).
                         IOrderedEnumerable<ALLMessageModel> aLLMessage =
                          result.Messages.Join(result.References, m => m.SenderId, r => r.Id,
                                               (m, r) => new { a = m, b = r })
                                        .Join(result.References, x => x.a.GroupId, g => g.Id,
                                              (x, g) => new ALLMessageModel { message = x.a, reference = x.b, relay = g })
                                        .OrderBy(z => z.message.CreatedAt)
                                        .OrderByDescending(x => x.message.LikesCount);
                         // This is materialized once, so the relay labels set below are kept.
                         IEnumerable<ALLMessageModel> ienum = aLLMessage
                                 .Where(c => c.message.Id
                                        .ToString() == ReplayMessage.message.ParentThreadId
                                    ).ToList();
                         // The label rule reads ReplayMessage, not the item: public with GroupId 0
                         // gives defaultName, private with a group gives the item's group name,
                         // and private with no group but a DirectToId gives the item's recipient
                         // name.
                         foreach (var item in ienum)
                         {
                             #region 项目名称

                             if (ReplayMessage.message.Privacy == "public" && ReplayMessage.message.GroupId == 0)
                             {
                                 item.relay = new Reference { FullName = defaultName };
                             }
                             if (ReplayMessage.message.Privacy == "private" && ReplayMessage.message.GroupId > 0)
                             {
                                 item.relay = new Reference { FullName = result.References.FirstOrDefault(n => n.Id == item.message.GroupId).FullName };
                             }
                             if (ReplayMessage.message.Privacy == "private" && ReplayMessage.message.GroupId == 0)
                             {
                                 if (ReplayMessage.message.DirectToId.HasValue)
                                 {
                                     item.relay = new Reference { FullName = result.References.FirstOrDefault(n => n.Id == item.message.DirectToId).FullName };
                                 }
                             }
                             #endregion
                         }
                         if (CallBack != null)
                         {
                             CallBack(ienum);
                         }
                     }
                     else
                         CallBack(null);
                 }, oldestFeed, 1);
            return false;
        }

        public static bool GetAlgoMessages(Action<RootMessages> CallBack)
        {
            Instance().GetAlgoMessages(CallBack);
            return false;
        }

        /// <summary>
        /// staticGroup is updated only when a callback was given.
        /// </summary>
        public static bool GetAllGroups(Action<List<Groups>> CallBack)
        {
            Instance().GetAllGroups(
                 delegate (List<Groups> groups)
                 {
                     if (CallBack != null)
                     {
                         staticGroup = groups;
                         CallBack(groups);
                     }
                 });

            return false;
        }
        /// <summary>
        /// Narrows the full group list to those whose Privacy is "public".
        /// </summary>
        public static bool GetPublicGroups(Action<List<Groups>> CallBack)
        {
            Instance().GetAllGroups(
                 delegate (List<Groups> groups)
                 {
                     List<Groups> _groups = groups.Where(x => x.Privacy == "public").ToList();
                     if (CallBack != null)
                     {
                         CallBack(_groups);
                     }
                 });

            return false;
        }
        /// <summary>
        /// GetPrivateGroups用来获取私有的groups
        /// </summary>
        public static bool GetPrivateGroups(Action<List<Groups>> CallBack, bool loadmore = false)
        {
            // After one non-null result sets groupstatus, later calls without loadmore return true
            // at once and neither send a request nor invoke CallBack.
            if (groupstatus && !loadmore)
                return true;
            Instance().GetMineGroups(
                 delegate (List<Groups> groups)
                 {
                     if (groups != null)
                     {
                         if (CallBack != null)
                         {
                             CallBack(groups);
                         }
                         groupstatus = true;
                     }
                     else
                     {
                         if (CallBack != null)
                             CallBack(null);
                     }
                 }, "1");

            return false;
        }

        /// <summary>
        ///post page is pagestring;
        /// </summary>
        public static bool GetAllUsers(int page, Action<List<User>> CallBack, int pagestring, string defaultloadmore, bool loadmore = false)
        {
            // Only pagestring decides the page sent: 3 becomes "3", while 0 or a negative value
            // sends an empty string.
            string pageString = "";
            if (pagestring > 0)
            {
                pageString = pagestring.ToString();
            }
            Instance().GetAllUsers(
                 delegate (List<User> _user)
                 {
                     if (CallBack != null)
                     {
                         if (_user != null && _user.Count > 0)
                         {
                             foreach (var item in _user)
                             {
                                 // Each returned user starts with datavisibility false before the
                                 // list reaches CallBack.
                                 item.datavisibility = false;
                             }
                         }
                         CallBack(_user);
                     }
                 }, pageString);

            return false;
        }

        public static bool GetPublicMessages(Action<RootMessages> CallBack)
        {
            Instance().GetPublicMessages(CallBack);
            return false;
        }


        #region  Get InBox
        /// <summary>
        /// 获取未读消息
        /// </summary>
        public static bool GetInboxUnreadMessages(Action<IEnumerable<ALLMessageModel>> CallBack, string oldestunread, string defaultname, string defaultloadmore, string defaultnodata, bool loadmore = false)
        {
            // Unread inbox: the same joins and ordering as the feed, likes first and then creation
            // time, with 0 and the oldestunread marker passed to the requestor.
            Instance().GetInBoxMessages(delegate (RootMessages result)
            {
                if (result != null)
                {
                    IOrderedEnumerable<ALLMessageModel> allMessage =
                    result.Messages.Join(result.References, m => m.SenderId, r => r.Id,
                                         (m, r) => new { a = m, b = r })
                    .Join(result.References, x => x.a.GroupId, g => g.Id,
                          (x, g) => new ALLMessageModel { message = x.a, reference = x.b, relay = g })
                    .OrderBy(s => s.message.CreatedAt).OrderByDescending(c => c.message.LikesCount);
                    // ToList runs the joins once, so the caller gets a fixed list.
                    CallBack(allMessage.ToList());
                }
                else
                    CallBack(null);
            }, 0, true, oldestunread);
            return false;
        }

        /// <summary>
        /// 获取已读消息
        /// </summary>
        public static bool GetInboxReadMessages(Action<IEnumerable<ALLMessageModel>> CallBack, string oldestread, string defaultname, string defaultloadmore, string defaultnodata, bool loadmore = false)
        {
            // Read inbox: the requestor gets 1 instead of 0, and rows are sorted by creation time
            // only, oldest first.
            Instance().GetInBoxMessages(delegate (RootMessages result)
            {
                if (result != null)
                {
                    IOrderedEnumerable<ALLMessageModel> allMessage =
                    result.Messages.Join(result.References, m => m.SenderId, r => r.Id,
                                         (m, r) => new { a = m, b = r })
                    .Join(result.References, x => x.a.GroupId, g => g.Id,
                          (x, g) => new ALLMessageModel { message = x.a, reference = x.b, relay = g })
                    .OrderBy(s => s.message.CreatedAt);
                    CallBack(allMessage.ToList());
                }
                else
                    CallBack(null);
            }, 1, true, oldestread);
            return false;
        }
        #endregion

        public static bool ViewLastMessage(Action<string> CallBack, string threadId, string messageId)
        {
            Instance().ViewLastMessage(
                 delegate (string messages)
                 {
                     if (CallBack != null)
                     {
                         CallBack(messages);
                     }
                 }, threadId, messageId);

            return false;
        }

        public static bool GetReceivedMessages(Action<RootMessages> CallBack)
        {
            Instance().GetReceivedMessages(CallBack);
            return false;
        }

        /// <summary>
        /// GetFollowingMessages  ,
        /// </summary>
        public static bool GetFollowingMessages(string oldest, Action<RootMessages> CallBack)
        {
            // The requestor takes the callback first and the oldest marker second, the reverse of
            // this wrapper's order.
            Instance().GetFollowingMessages(CallBack, oldest);
            return false;
        }

        /// <summary>
        /// GetNetworksNoPaginated
        /// </summary>
        public static bool GetNetworksNoPaginated(bool unread, Action<List<Network>> CallBack)
        {
            Instance().GetNetworksNoPaginated(unread, CallBack);
            return false;
        }

        /// <summary>
        /// ReplyMessage
        /// </summary>
        public static bool ReplyMessage(string body, string repliedID, Action<bool> Callback)
        {
            // A non-null result is kept in SuccessReplyMessages before Callback gets true; a null
            // result gives false and leaves the earlier stored result.
            Instance().ReplyMessage(body, repliedID,
                 delegate (RootMessages result)
                 {
                     if (result != null)
                     {
                         SuccessReplyMessages = result;
                         if (Callback != null)
                         {
                             Callback(true);
                         }
                     }
                     else
                     {
                         Callback(false);
                     }
                 });

            return false;
        }

        /// <summary>
        /// ReplyWithAttachment
        /// </summary>
        public static bool ReplyWithAttachment(string body, string repliedID, string fileName, byte[] postData, Action<bool> CallBack)
        {
            // Same as ReplyMessage with a file attached; SuccessReplyMessages holds whichever
            // reply succeeded last.
            Instance().ReplyWithAttachment(body, repliedID, fileName, postData,
                 delegate (RootMessages result)
                 {
                     if (result != null)
                     {
                         SuccessReplyMessages = result;
                         if (CallBack != null)
                         {
                             CallBack(true);
                         }
                     }
                     else
                     {
                         CallBack(false);
                     }
                 });

            return false;
        }


        /// <summary>
        /// SendGroupMessage
        /// </summary>
        public static bool SendGroupMessage(string body, string groupID, Action<RootMessages> CallBack)
        {
            // Passes the requestor's result through unchanged, null included; the other send
            // wrappers below work the same way.
            Instance().SendGroupMessage(body, groupID,
                 delegate (RootMessages result)
                 {
                     if (CallBack != null)
                     {
                         CallBack(result);
                     }
                 });

            return false;
        }
        /// <summary>
        /// SendGroupWithAttachment
        /// </summary>
        public static bool SendGroupWithAttachment(string body, string groupID, string fileName, byte[] postData, Action<RootMessages> CallBack)
        {
            Instance().SendGroupWithAttachment(body, groupID, fileName, postData,
                 delegate (RootMessages result)
                 {
                     if (CallBack != null)
                     {
                         CallBack(result);
                     }
                 });

            return false;
        }

        /// <summary>
        /// SendAllCompanyMessage
        /// </summary>
        public static bool SendAllCompanyMessage(string body, Action<RootMessages> CallBack)
        {
            Instance().SendAllCompanyMessage(body,
                 delegate (RootMessages result)
                 {
                     if (CallBack != null)
                     {
                         CallBack(result);
                     }
                 });

            return false;
        }

        /// <summary>
        /// SendAllCompanyWithAttachment
        /// </summary>
        public static bool SendAllCompanyWithAttachment(string body, string fileName, byte[] postData, Action<RootMessages> CallBack)
        {
            Instance().SendAllCompanyWithAttachment(body, fileName, postData,
                 delegate (RootMessages result)
                 {
                     if (CallBack != null)
                     {
                         CallBack(result);
                     }
                 });

            return false;
        }

        /// <summary>
        /// The dictionary goes to the requestor, and the dictionary it returns is handed to
        /// CallBack as is.
        /// </summary>
        public static bool SendPrivateMessage(string body, List<int> directToId, Dictionary<string, RootMessages> dic, Action<Dictionary<string, RootMessages>> CallBack)
        {
            Instance().SendPrivateMessage(body, directToId, dic,
                 delegate (Dictionary<string, RootMessages> result)
                 {
                     if (CallBack != null)
                     {
                         CallBack(result);
                     }
                 });

            return false;
        }

        public static bool SendPrivateMessageWithAttachment(string body, List<int> directToId, string fileName, byte[] postData, Dictionary<string, RootMessages> dic, Action<Dictionary<string, RootMessages>> CallBack)
        {
            Instance().SendPrivateMessageWithAttachment(body, directToId, fileName, postData, dic,
                 delegate (Dictionary<string, RootMessages> result)
                 {
                     if (CallBack != null)
                     {
                         CallBack(result);
                     }
                 });

            return false;
        }

        /// <summary>
        /// ViewMessage
        /// </summary>
        public static bool ViewMessage(string messageid, Action<string> CallBack)
        {
            Instance().ViewMessage(messageid,
                 delegate (string result)
                 {
                 });

            return false;
        }
        /// <summary>
        /// 详情会话
        /// </summary>
        public static bool ViewAllCommentMessages(string messageId, string oldest, string defaultname, Action<ObservableCollection<ALLMessageModel>> Callback)
        {
            // Loads a thread and returns its messages oldest first. Each message is joined to its
            // sender; relay becomes the sender of the message it replies to, or null when that
            // message or its sender isn't in the result. Messages whose sender isn't among the
            // References are dropped.
            Instance().ViewAllCommentMessages(messageId, oldest, delegate (RootMessages result)
            {
                if (result != null)
                {
                    var list = new ObservableCollection<ALLMessageModel>();
                    var allMessage =
                    result.Messages.Join(result.References, a => a.SenderId, b => b.Id,
                                         (a, b) => new ALLMessageModel
                                         {
                                             message = a,
                                             reference = b,
                                             relay = result.Messages.Join(result.References, m => m.SenderId, r => r.Id,
                                                                          (m, r) => new { m, r })
                                                                    .Where(d => d.m.Id == a.RepliedToId)
                                                                    .Select(p => p.r)
                                                                    .FirstOrDefault()
                                         }).OrderBy(n => n.message.CreatedAt);

                    foreach (var item in allMessage)
                    {
                        // Only the message named by messageId gets its relay relabelled, using its
                        // own privacy, group and recipient under the same rules as
                        // GetMyFeedMessages.
                        if (item.message.Id.ToString() == messageId)
                        {
                            if (item.message.Privacy == "public" && item.message.GroupId == 0)
                            {
                                item.relay = new Reference { FullName = defaultname };
                            }
                            if (item.message.Privacy == "private" && item.message.GroupId > 0)
                            {
                                item.relay = new Reference { FullName = result.References.FirstOrDefault(n => n.Id == item.message.GroupId).FullName };
                            }
                            if (item.message.Privacy == "private" && item.message.GroupId == 0)
                            {
                                if (item.message.DirectToId.HasValue)
                                {
                                    item.relay = new Reference { FullName = result.References.FirstOrDefault(g => g.Id == item.message.DirectToId.Value).FullName };
                                }
                            }
                        }
                        // Every message, relabelled or not, goes into the list in creation order.
                        list.Add(item);
                    }

                    if (Callback != null)
                    {
                        Callback(list);
                    }
                }
                else
                {
                    Callback(null);
                }
            });
            return false;
        }
        /// <summary>
        /// DeleteMessage
        /// </summary>
        public static bool DeleteMessage(string messageid, Action<bool> CallBack)
        {
            Instance().DeleteMessage(messageid,
                 delegate (bool result)
                 {
                 });

            return false;
        }

        /// <summary>
        /// LikeMessage
        /// </summary>
        public static bool LikeMessage(string messageid, Action<string> CallBack)
        {
            Instance().LikeMessage(messageid,
                 delegate (string result)
                 {
                 });

            return false;
        }


        /// <summary>
        /// The image request carries the current access token; Instance() makes sure a requestor
        /// exists first.
        /// </summary>
        public static bool DownloadImage(string url, string fileName, Action<System.IO.Stream, string> CallBack)
        {
            Helpers.Helper.MakeGetImageRequest(CallBack, url, fileName, Instance()._accesstoken);
            return false;
        }

        /// <summary>
        /// Walks a reply tree depth-first: count grows by the number of direct replies to id, their
        /// models are appended to rms, and each reply is then searched in turn. If 2 and 3 reply to
        /// 1 and 4 replies to 2, a call for 1 adds 3 to count and leaves 2, 3, 4 in rms. count
        /// includes replies the joins drop, while rms only gets those whose sender and group are in
        /// References.
        /// </summary>
        static void ReplyCount(int id, RootMessages messages, List<ALLMessageModel> rms, ref int count)
        {
            var replymsgs = messages.Messages.Where(n => n.RepliedToId == id);
            count += replymsgs.Count();
            var replies = replymsgs.Join(messages.References, a => a.SenderId, b => b.Id,
                                         (a, b) => new { a, b })
                                   .Join(messages.References, x => x.a.GroupId, c => c.Id,
                                         (x, c) => new ALLMessageModel { message = x.a, reference = x.b, relay = c })
                                   .ToList();
            rms.AddRange(replies);
            foreach (var item in replymsgs)
            {
                ReplyCount(item.Id, messages, rms, ref count);
            }
        }
    }
}
