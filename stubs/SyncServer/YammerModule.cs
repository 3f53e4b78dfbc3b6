// Stand-in for the social network service the SFA shared layer's Yammer client calls (its fixed https host, reached through
// the proxy variables: see PlainOrTlsConnection): OAuth sign-in, users, groups, networks and messages, in memory.
// --yammer FILE: the network, registered apps, users, groups and first messages (JSON); posts, likes, deletes and reads change them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace SyncServer
{
    public class YammerModule : ServerModule
    {
        public const int UsersPerPage = 50;
        public const int MessagesPerPage = 20;
        private const string Host = "https://www.yammer.com";

        public class NetworkData { public int Id { get; set; } public string Name { get; set; } }
        public class ClientData { public string ClientId { get; set; } public string ClientSecret { get; set; } }
        public class UserData { public int Id { get; set; } public string Email { get; set; } public string Password { get; set; } public string FullName { get; set; } }
        public class GroupData { public int Id { get; set; } public string FullName { get; set; } public string Privacy { get; set; } public List<int> Members { get; set; } = new List<int>(); }
        public class FileData { public int Id { get; set; } public string Name { get; set; } public string ContentType { get; set; } public byte[] Data { get; set; } }
        public class MessageData
        {
            public int Id { get; set; }
            public int ThreadId { get; set; }
            public int SenderId { get; set; }
            public int GroupId { get; set; }
            public int? DirectToId { get; set; }
            public int? RepliedToId { get; set; }
            public string Privacy { get; set; }
            public string Body { get; set; }
            public DateTime CreatedAt { get; set; }
            public List<int> Likes { get; set; } = new List<int>();
            public List<FileData> Files { get; set; } = new List<FileData>();
        }

        /// <summary>
        /// The network, users, groups, messages, tokens, sign-in codes and read marks all live only
        /// in this in-memory object, loaded from the --yammer file when the routes are mapped;
        /// posts, likes, deletes and reads change only this object and are lost when the host
        /// stops, whereas the real service keeps them.
        /// </summary>
        public class Store
        {
            public NetworkData Network { get; set; } = new NetworkData { Id = 1, Name = "" };
            public List<ClientData> Clients { get; set; } = new List<ClientData>();
            public List<UserData> Users { get; set; } = new List<UserData>();
            public List<GroupData> Groups { get; set; } = new List<GroupData>();
            public List<MessageData> Messages { get; set; } = new List<MessageData>();
            public Dictionary<string, int> Tokens = new Dictionary<string, int>();
            public Dictionary<string, Tuple<string, int>> Codes = new Dictionary<string, Tuple<string, int>>();
            public Dictionary<Tuple<int, int>, int> Seen = new Dictionary<Tuple<int, int>, int>();
        }

        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower };

        public static Store Load(string file)
        {
            var store = file == null ? new Store() : JsonSerializer.Deserialize<Store>(File.ReadAllText(file), Json);
            // a message's thread, group, privacy and recipient are those of the message it replies to
            foreach (var m in store.Messages.OrderBy(m => m.Id)) Place(store, m);
            return store;
        }

        private static void Place(Store store, MessageData m)
        {
            var parent = m.RepliedToId.HasValue ? store.Messages.First(p => p.Id == m.RepliedToId) : null;
            if (parent != null)
            {
                m.ThreadId = parent.ThreadId;
                m.GroupId = parent.GroupId;
                m.Privacy = parent.Privacy;
                m.DirectToId = parent.DirectToId;
                return;
            }
            m.ThreadId = m.Id;
            m.Privacy = m.DirectToId.HasValue ? "private" : m.GroupId > 0 ? store.Groups.First(g => g.Id == m.GroupId).Privacy : "public";
        }

        public override void Map(IEndpointRouteBuilder routes, ServerContext ctx)
        {
            int i = Array.IndexOf(ctx.Args, "--yammer");
            Store store = Load(i >= 0 && i + 1 < ctx.Args.Length ? ctx.Args[i + 1] : null);

            routes.MapGet("/oauth2/authorize", http => Write(http, 200, "text/html",
                "<form method=\"post\"><input type=\"hidden\" name=\"client_id\" value=\"" + Html(http.Request.Query["client_id"]) +
                "\"><input type=\"hidden\" name=\"redirect_uri\" value=\"" + Html(http.Request.Query["redirect_uri"]) +
                "\">Email <input name=\"email\"> Password <input type=\"password\" name=\"password\"> <button>Sign in</button></form>"));
            routes.MapPost("/oauth2/authorize", async http =>
            {
                var p = await Params(http);
                string code = null;
                lock (store)
                {
                    var user = store.Users.FirstOrDefault(u => u.Email == p("email") && u.Password == p("password"));
                    if (user != null && store.Clients.Any(c => c.ClientId == p("client_id")))
                        store.Codes[code = Guid.NewGuid().ToString("N")] = Tuple.Create(p("client_id"), user.Id);
                }
                if (code == null) await Write(http, 401, "text/html", "Wrong email or password");
                else http.Response.Redirect(p("redirect_uri") + "?code=" + code);
            });
            routes.MapMethods("/oauth2/access_token.json", new[] { "GET", "POST" }, async http =>
            {
                var p = await Params(http);
                object answer = null;
                lock (store)
                {
                    int userId = -1;
                    Tuple<string, int> grant;
                    if (!store.Clients.Any(c => c.ClientId == p("client_id") && c.ClientSecret == p("client_secret"))) userId = -1;
                    else if (p("grant_type") == "authorization_code" && store.Codes.TryGetValue(p("code") ?? "", out grant) && grant.Item1 == p("client_id"))
                    {
                        store.Codes.Remove(p("code"));
                        userId = grant.Item2;
                    }
                    else if (p("grant_type") == "password")
                        userId = store.Users.Where(u => u.Email == p("username") && u.Password == p("password")).Select(u => u.Id).DefaultIfEmpty(-1).First();
                    if (userId >= 0)
                    {
                        string token = Guid.NewGuid().ToString("N");
                        store.Tokens[token] = userId;
                        answer = new { access_token = new { token, user_id = userId, network_id = store.Network.Id }, user = UserJson(store, store.Users.First(u => u.Id == userId)), network = new { id = store.Network.Id, name = store.Network.Name } };
                    }
                }
                await (answer == null ? Error(http, 401, "invalid_grant") : Answer(http, 200, answer));
            });

            routes.MapGet("/api/v1/users/current.json", http => Signed(http, store, me => Answer(http, 200, UserJson(store, me))));
            routes.MapGet("/api/v1/users/{id:int}.json", http => Signed(http, store, me =>
            {
                var user = store.Users.FirstOrDefault(u => u.Id == int.Parse((string)http.Request.RouteValues["id"]));
                return user == null ? Error(http, 404, "not_found") : Answer(http, 200, UserJson(store, user));
            }));
            routes.MapGet("/api/v1/users.json", http => Signed(http, store, me =>
                Answer(http, 200, Page(store.Users.OrderBy(u => u.Id), http, UsersPerPage).Select(u => UserJson(store, u)))));
            routes.MapGet("/api/v1/groups.json", http => Signed(http, store, me =>
                Answer(http, 200, Page(store.Groups.Where(g => http.Request.Query["mine"] != "1" || g.Members.Contains(me.Id)).OrderBy(g => g.Id), http, UsersPerPage)
                    .Select(g => new { type = "group", id = g.Id, full_name = g.FullName, privacy = g.Privacy, web_url = Host + "/groups/" + g.Id }))));
            routes.MapGet("/api/v1/networks/current.json", http => Signed(http, store, me =>
                Answer(http, 200, new[] { new { id = store.Network.Id, name = store.Network.Name, unseen_message_count = store.Messages.Where(m => m.Id == m.ThreadId && InInbox(store, me.Id, m) && Unseen(store, me.Id, m)).Count() } })));

            // the message lists: each a filter on the messages the user may see
            var feeds = new Dictionary<string, Func<Store, int, MessageData, bool>>
            {
                { "messages.json", (s, me, m) => true },
                { "messages/my_feed.json", MyFeed },
                { "messages/algo.json", MyFeed },
                { "messages/following.json", (s, me, m) => s.Messages.Any(t => t.ThreadId == m.ThreadId && t.SenderId == me) },
                { "messages/received.json", (s, me, m) => m.SenderId != me && (m.DirectToId == me || s.Messages.Any(p => p.Id == m.RepliedToId && p.SenderId == me)) },
                { "messages/inbox.json", (s, me, m) => InInbox(s, me, Starter(s, m)) },
            };
            foreach (var feed in feeds)
                routes.MapGet("/api/v1/" + feed.Key, http => Signed(http, store, me =>
                    Messages(http, store, me, m => feed.Value(store, me.Id, m), feed.Key == "messages/algo.json")));
            routes.MapGet("/api/v1/messages/in_thread/{id:int}.json", http => Signed(http, store, me =>
            {
                int thread = int.Parse((string)http.Request.RouteValues["id"]);
                return Messages(http, store, me, m => m.ThreadId == thread, false);
            }));
            routes.MapGet("/api/v1/threads/{id:int}.json", http => Signed(http, store, me =>
            {
                var thread = Visible(store, me.Id).Where(m => m.ThreadId == int.Parse((string)http.Request.RouteValues["id"])).ToList();
                return thread.Count == 0 ? Error(http, 404, "not_found")
                    : Answer(http, 200, new { type = "thread", id = thread[0].ThreadId, stats = new { updates = thread.Count, latest_reply_id = thread.Max(m => m.Id) } });
            }));
            routes.MapGet("/api/v1/messages/last_seen_in_thread.json", http => Signed(http, store, me =>
            {
                int thread, message;
                if (!int.TryParse(http.Request.Query["thread_id"], out thread) || !int.TryParse(http.Request.Query["message_id"], out message)
                    || !Visible(store, me.Id).Any(m => m.Id == thread && m.ThreadId == thread)) return Error(http, 404, "not_found");
                var key = Tuple.Create(me.Id, thread);
                int seen;
                store.Seen[key] = Math.Max(message, store.Seen.TryGetValue(key, out seen) ? seen : 0);
                return Answer(http, 200, new { thread_id = thread, last_seen_message_id = store.Seen[key] });
            }));

            routes.MapPost("/api/v1/messages.json", async http =>
            {
                var p = await Params(http);
                var files = new List<FileData>();
                if (http.Request.HasFormContentType)
                    foreach (var f in (await http.Request.ReadFormAsync()).Files)
                        using (var ms = new MemoryStream())
                        {
                            await f.CopyToAsync(ms);
                            files.Add(new FileData { Name = f.FileName, ContentType = f.ContentType, Data = ms.ToArray() });
                        }
                await Signed(http, store, me => Post(http, store, me, p, files));
            });
            routes.MapPost("/api/v1/messages/liked_by/current.json", http => Signed(http, store, me =>
            {
                var m = Visible(store, me.Id).FirstOrDefault(v => v.Id.ToString() == http.Request.Query["message_id"]);
                if (m == null) return Error(http, 404, "not_found");
                if (!m.Likes.Contains(me.Id)) m.Likes.Add(me.Id);
                return Write(http, 201, "application/json", "");
            }));
            routes.MapDelete("/api/v1/messages/{id:int}", http => Signed(http, store, me =>
            {
                var m = Visible(store, me.Id).FirstOrDefault(v => v.Id == int.Parse((string)http.Request.RouteValues["id"]));
                if (m == null) return Error(http, 404, "not_found");
                if (m.SenderId != me.Id) return Error(http, 403, "forbidden");
                // a thread's first message takes the thread with it
                store.Messages.RemoveAll(v => v.Id == m.Id || (m.Id == m.ThreadId && v.ThreadId == m.Id));
                return Answer(http, 200, new { id = m.Id });
            }));
            routes.MapGet("/api/v1/uploaded_files/{id:int}/download", http => Signed(http, store, me =>
            {
                var file = Visible(store, me.Id).SelectMany(m => m.Files).FirstOrDefault(f => f.Id == int.Parse((string)http.Request.RouteValues["id"]));
                if (file == null) return Error(http, 404, "not_found");
                http.Response.ContentType = file.ContentType;
                return http.Response.Body.WriteAsync(file.Data, 0, file.Data.Length);
            }));
        }

        private static Task Post(HttpContext http, Store store, UserData me, Func<string, string> p, List<FileData> files)
        {
            var m = new MessageData { Id = store.Messages.Select(v => v.Id).DefaultIfEmpty(0).Max() + 1, SenderId = me.Id, Body = p("body") ?? "", CreatedAt = DateTime.UtcNow, Files = files };
            int id;
            if (m.Body.Trim() == "" && files.Count == 0) return Error(http, 400, "body_required");
            if (int.TryParse(p("replied_to_id"), out id))
            {
                if (!Visible(store, me.Id).Any(v => v.Id == id)) return Error(http, 404, "not_found");
                m.RepliedToId = id;
            }
            else if (int.TryParse(p("direct_to_id"), out id))
            {
                if (!store.Users.Any(u => u.Id == id)) return Error(http, 404, "not_found");
                m.DirectToId = id;
            }
            else if (int.TryParse(p("group_id"), out id))
            {
                var group = store.Groups.FirstOrDefault(g => g.Id == id);
                if (group == null || (group.Privacy == "private" && !group.Members.Contains(me.Id))) return Error(http, 404, "not_found");
                m.GroupId = id;
            }
            int next = store.Messages.SelectMany(v => v.Files).Select(f => f.Id).DefaultIfEmpty(0).Max();
            foreach (var f in files) f.Id = ++next;
            store.Messages.Add(m);
            Place(store, m);
            return Answer(http, 201, Root(store, new[] { m }, null, false));
        }

        /// <summary>A page of the messages the filter keeps: newest first, MessagesPerPage at most, older than older_than;
        /// threaded=true|extended lists each thread's first message (extended adds its replies in threaded_extended).</summary>
        private static Task Messages(HttpContext http, Store store, UserData me, Func<MessageData, bool> filter, bool top)
        {
            var query = http.Request.Query;
            var kept = Visible(store, me.Id).Where(filter).ToList();
            if (query["filter"] == "inbox_unseen" || query["filter"] == "inbox_seen")
                kept = kept.Where(m => Unseen(store, me.Id, Starter(store, m)) == (query["filter"] == "inbox_unseen")).ToList();
            bool threaded = query["threaded"] == "true" || query["threaded"] == "extended";
            IEnumerable<MessageData> list = threaded ? kept.Where(m => m.Id == m.ThreadId) : kept;
            int older;
            if (int.TryParse(query["older_than"], out older)) list = list.Where(m => m.Id < older);
            list = top ? list.OrderByDescending(m => m.Likes.Count).ThenByDescending(m => m.Id) : list.OrderByDescending(m => m.Id);
            var page = list.Take(MessagesPerPage).ToList();
            Dictionary<int, List<MessageData>> extended = null;
            if (query["threaded"] == "extended")
                extended = page.ToDictionary(t => t.Id, t => kept.Where(m => m.ThreadId == t.Id && m.Id != t.Id).OrderBy(m => m.Id).ToList());
            return Answer(http, 200, Root(store, page, extended, list.Count() > page.Count));
        }

        private static object Root(Store store, IList<MessageData> messages, Dictionary<int, List<MessageData>> extended, bool older)
        {
            var all = messages.Concat(extended == null ? new MessageData[0] : extended.Values.SelectMany(v => v)).ToList();
            var users = all.Select(m => m.SenderId).Concat(all.Where(m => m.DirectToId.HasValue).Select(m => m.DirectToId.Value)).Distinct();
            var references = store.Users.Where(u => users.Contains(u.Id)).Select(u => (object)new { type = "user", id = u.Id, full_name = u.FullName, web_url = Host + "/users/" + u.Id })
                .Concat(store.Groups.Where(g => all.Any(m => m.GroupId == g.Id)).Select(g => (object)new { type = "group", id = g.Id, full_name = g.FullName, web_url = Host + "/groups/" + g.Id }));
            return new
            {
                messages = messages.Select(MessageJson),
                references,
                threaded_extended = extended == null ? null : extended.ToDictionary(e => e.Key.ToString(), e => e.Value.Select(MessageJson)),
                meta = new { older_available = older },
            };
        }

        private static object MessageJson(MessageData m)
        {
            return new
            {
                id = m.Id, sender_id = m.SenderId, group_id = m.GroupId, direct_to_id = m.DirectToId, replied_to_id = m.RepliedToId, thread_id = m.ThreadId,
                privacy = m.Privacy, created_at = m.CreatedAt.ToString("yyyy/MM/dd HH:mm:ss +0000", CultureInfo.InvariantCulture), body = new { plain = m.Body },
                likes_count = m.Likes.Count,
                attachments = m.Files.Select(f => new { id = f.Id, name = f.Name, content_type = f.ContentType, size = f.Data.Length, download_url = Host + "/api/v1/uploaded_files/" + f.Id + "/download" }),
            };
        }

        private static object UserJson(Store store, UserData u)
        {
            return new { type = "user", id = u.Id, full_name = u.FullName, email = u.Email, network_id = store.Network.Id, network_name = store.Network.Name, web_url = Host + "/users/" + u.Id };
        }

        private static MessageData Starter(Store store, MessageData m)
        {
            return store.Messages.First(t => t.Id == m.ThreadId);
        }

        /// <summary>Messages to all, of public groups and of the user's groups, and private threads the user is in.</summary>
        private static IEnumerable<MessageData> Visible(Store store, int me)
        {
            return store.Messages.Where(m =>
            {
                var t = Starter(store, m);
                if (t.GroupId > 0) return store.Groups.Any(g => g.Id == t.GroupId && (g.Privacy == "public" || g.Members.Contains(me)));
                return t.Privacy != "private" || t.SenderId == me || t.DirectToId == me;
            });
        }

        private static bool MyFeed(Store store, int me, MessageData m)
        {
            var t = Starter(store, m);
            return t.GroupId == 0 || store.Groups.Any(g => g.Id == t.GroupId && g.Members.Contains(me));
        }

        /// <summary>The inbox: private threads the user is in, and threads where another replied to the user.</summary>
        private static bool InInbox(Store store, int me, MessageData thread)
        {
            return (thread.Privacy == "private" && thread.GroupId == 0 && (thread.SenderId == me || thread.DirectToId == me))
                || store.Messages.Any(m => m.ThreadId == thread.Id && m.SenderId != me && store.Messages.Any(p => p.Id == m.RepliedToId && p.SenderId == me));
        }

        /// <summary>Another has written in the thread after the last message the user saw in it.</summary>
        private static bool Unseen(Store store, int me, MessageData thread)
        {
            int seen;
            store.Seen.TryGetValue(Tuple.Create(me, thread.Id), out seen);
            return store.Messages.Any(m => m.ThreadId == thread.Id && m.SenderId != me && m.Id > seen);
        }

        private static IEnumerable<T> Page<T>(IEnumerable<T> items, HttpContext http, int size)
        {
            int page;
            if (!int.TryParse(http.Request.Query["page"], out page) || page < 1) page = 1;
            return items.Skip((page - 1) * size).Take(size);
        }

        /// <summary>Runs the call as the user of the request's bearer token (under the store's lock), else answers 401.</summary>
        private static Task Signed(HttpContext http, Store store, Func<UserData, Task> call)
        {
            string auth = http.Request.Headers.Authorization.ToString();
            lock (store)
            {
                int id;
                if (!auth.StartsWith("Bearer ") || !store.Tokens.TryGetValue(auth.Substring(7), out id)) return Error(http, 401, "unauthorized");
                return call(store.Users.First(u => u.Id == id));
            }
        }

        /// <summary>The request's parameters: query string, then form fields.</summary>
        private static async Task<Func<string, string>> Params(HttpContext http)
        {
            var form = http.Request.HasFormContentType ? await http.Request.ReadFormAsync() : null;
            return name => http.Request.Query.ContainsKey(name) ? (string)http.Request.Query[name] : form != null && form.ContainsKey(name) ? (string)form[name] : null;
        }

        private static string Html(string text)
        {
            return System.Net.WebUtility.HtmlEncode(text ?? "");
        }

        private static Task Error(HttpContext http, int status, string error)
        {
            return Answer(http, status, new { error });
        }

        private static Task Answer(HttpContext http, int status, object value)
        {
            return Write(http, status, "application/json", JsonSerializer.Serialize(value));
        }

        private static Task Write(HttpContext http, int status, string type, string text)
        {
            http.Response.StatusCode = status;
            http.Response.ContentType = type + "; charset=utf-8";
            return http.Response.WriteAsync(text, Encoding.UTF8);
        }
    }
}
