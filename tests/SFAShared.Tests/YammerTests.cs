/*
 * Drives the static, callback-based YammerHelper through sign-in, reading, posting, likes, deletes
 * and paging. Every request goes through the local server replacement, set up as the process-wide
 * HTTP proxy. Sign-in is LoginBefore for the authorize URL, a form post by a simulated browser for
 * the redirect with its code, then LoginAfter. The account and token stored under
 * "Yammer_Account_Info" are shared by all tests. Each test writing or reading messages signs in
 * again first. Results arrive through callbacks, which SfaFixture.Wait turns into values.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using taldaLor.SFA.Shared.BLL;
using teldeDex.Supervisor.Shared.Yammer;
using teldeDex.Supervisor.Shared.Yammer.Users;
using Xunit;

namespace SFAShared.Tests
{
    /// <summary>The Yammer client (YammerHelper) as a screen calls it, against the server replacement: its fixed https host is
    /// reached through the replacement as proxy, as https_proxy does for the app.</summary>
    [Collection("SFA")]
    public class YammerTests
    {
        /// <summary>
        /// A user the server replacement's data can sign in.
        /// </summary>
        private const string Sam = "sr001@example.com", SamPassword = "Pass#word1";
        private readonly IWebProxy proxy;

        public YammerTests(SfaFixture fixture)
        {
            // The server replacement's https port is used as the proxy; true bypasses the proxy
            // for local addresses.
            proxy = new WebProxy("http://127.0.0.1:" + fixture.HttpsPort, true);
            // DefaultProxy is process-wide, so HttpClients the helper creates without their own
            // proxy also go through the server replacement.
            HttpClient.DefaultProxy = proxy;
            // The authorize URL carries this client id, as the sign-in test expects.
            YammerHelper.clientId = "sfa-app";
            YammerHelper.clientSecret = "sfa-secret";
        }

        /// <summary>LoginBefore's answer: the authorize URL, or null when the stored token is accepted.</summary>
        private static string LoginBefore()
        {
            // The first callback gives the URL; the second takes no argument and gives null.
            return SfaFixture.Wait<string>(done => YammerHelper.LoginBefore(url => done(url), () => done(null)));
        }

        /// <summary>Plays the browser at the authorize URL: signs in on its form and gives the URL it redirects to.</summary>
        private string Authorize(string url, string email, string password)
        {
            // Redirects are not followed, so the response's Location header, which carries the
            // code, can be handed to LoginAfter.
            using (var browser = new HttpClient(new HttpClientHandler { Proxy = proxy, AllowAutoRedirect = false }))
            {
                var form = new FormUrlEncodedContent(new Dictionary<string, string> { { "email", email }, { "password", password } });
                return browser.PostAsync(url, form).Result.Headers.Location.ToString();
            }
        }

        private void SignIn(string email = Sam, string password = SamPassword)
        {
            // Clearing the stored account makes LoginBefore give the authorize URL instead of
            // accepting a token.
            new SettingsBLL().DeleteByKey("Yammer_Account_Info");
            Assert.True(SfaFixture.Wait<bool>(done => YammerHelper.LoginAfter(Authorize(LoginBefore(), email, password), done)));
        }

        /// <summary>
        /// Reads once, then rereads up to 50 times with a 100 ms sleep after each read, about five
        /// seconds. It returns the last value even if until never held, so the caller's assert
        /// shows what was read.
        /// </summary>
        private static T Poll<T>(System.Func<T> read, System.Func<T, bool> until)
        {
            T value = read();
            for (int i = 0; i < 50 && !until(value); i++, Thread.Sleep(100)) value = read();
            return value;
        }

        [Fact]
        public void SignInGivesTheAuthorizeUrlThenKeepsTheTokenOfTheRedirectsCode()
        {
            new SettingsBLL().DeleteByKey("Yammer_Account_Info");
            string url = LoginBefore();
            // The exact URL comes from the client id set in the constructor and the fixed
            // redirect.
            Assert.Equal("https://www.yammer.com/oauth2/authorize?client_id=sfa-app&redirect_uri=https://www.yammer.com", url);

            Assert.True(SfaFixture.Wait<bool>(done => YammerHelper.LoginAfter(Authorize(url, Sam, SamPassword), done)));
            Assert.Equal("Lakeside Stores", YammerHelper.domain);
            // The stored value ends in "|" and the access token, the same form as the
            // "7|not-a-token" written in the refusal test.
            Assert.EndsWith("|" + YammerHelper.Instance()._accesstoken, new SettingsBLL().SelectByKey("Yammer_Account_Info")[0].VALUE);
            // With the token now stored and accepted, LoginBefore takes the null path.
            Assert.Null(LoginBefore());
            Assert.Equal("Sam Rep", SfaFixture.Wait<User>(done => YammerHelper.GetCurrentUser(done)).FullName);
        }

        [Fact]
        public void ReadTheFeedTheInboxTheGroupsAndAThread()
        {
            SignIn();
            var feed = SfaFixture.Wait<IEnumerable<ALLMessageModel>>(done => new YammerHelper().GetMessages("All Company", done)).ToList();
            var welcome = feed.Single(m => m.message.Body.Plain == "Welcome to the sales team");
            // For the welcome message, relay names the group and reference names Sue Visor; the
            // last reply is her meeting note.
            Assert.Equal(new[] { "Sales Team", "Sue Visor" }, new[] { welcome.relay.FullName, welcome.reference.FullName });
            Assert.Equal("See you at the meeting", welcome.lastReply.message.Body.Plain);
            Assert.Equal("All Company", feed.Single(m => m.message.Body.Plain == "Quarter results are out").relay.FullName);
            Assert.Equal("Sam Rep", feed.Single(m => m.message.Body.Plain == "Can you call me?").relay.FullName);
            // A message from the Managers group is left out of the feed.
            Assert.DoesNotContain(feed, m => m.message.Body.Plain == "Managers only");

            // Sue answered Sam in the sales team's thread: unread in his inbox until he has seen its last message
            var unread = SfaFixture.Wait<IEnumerable<ALLMessageModel>>(done => YammerHelper.GetInboxUnreadMessages(done, "", "", "", ""));
            Assert.Equal(1, unread.Single().message.Id);
            // Viewing message 3 of thread 1 moves the thread from unread to read.
            SfaFixture.Wait<string>(done => YammerHelper.ViewLastMessage(done, "1", "3"));
            Assert.Empty(SfaFixture.Wait<IEnumerable<ALLMessageModel>>(done => YammerHelper.GetInboxUnreadMessages(done, "", "", "", "")));
            Assert.Equal(1, SfaFixture.Wait<IEnumerable<ALLMessageModel>>(done => YammerHelper.GetInboxReadMessages(done, "", "", "", "")).Single().message.Id);
            Assert.Equal(1, SfaFixture.Wait<List<Network>>(done => YammerHelper.GetNetworksNoPaginated(true, done)).Single().UnseenMessageCount);

            Assert.Equal(new[] { "Sales Team", "Managers", "Field Team" }, SfaFixture.Wait<List<Groups>>(done => YammerHelper.GetAllGroups(done)).Select(g => g.FullName));
            // Of the three groups only Sales Team is public.
            Assert.Equal("Sales Team", SfaFixture.Wait<List<Groups>>(done => YammerHelper.GetPublicGroups(done)).Single().FullName);

            var thread = SfaFixture.Wait<ObservableCollection<ALLMessageModel>>(done => YammerHelper.ViewAllCommentMessages("1", "", "All Company", done));
            Assert.Equal(new[] { "Welcome to the sales team", "Thanks!", "See you at the meeting" }, thread.Select(m => m.message.Body.Plain));
            // The thread starter has no relay; each reply names its author.
            Assert.Equal(new[] { null, "Sue Visor", "Sam Rep" }, thread.Select(m => m.relay == null ? null : m.relay.FullName));
        }

        [Fact]
        public void WriteToAGroupToAllAReplyAPrivateMessageAndAnAttachmentLikeAndDelete()
        {
            SignIn();
            // Messages[0] is the message just created; its id is used for the reply, like and
            // thread below.
            int group = SfaFixture.Wait<RootMessages>(done => YammerHelper.SendGroupMessage("Orders are in", "1001", done)).Messages[0].Id;
            int all = SfaFixture.Wait<RootMessages>(done => YammerHelper.SendAllCompanyMessage("Hello all", done)).Messages[0].Id;
            Assert.True(SfaFixture.Wait<bool>(done => YammerHelper.ReplyMessage("Noted", group.ToString(), done)));
            // SuccessReplyMessages is a static that holds the last reply's result.
            Assert.Equal(group, YammerHelper.SuccessReplyMessages.Messages[0].RepliedToId);
            // The result dictionary is keyed by the recipient id as text.
            var sent = SfaFixture.Wait<Dictionary<string, RootMessages>>(done => YammerHelper.SendPrivateMessage("Call me back", new List<int> { 2 }, new Dictionary<string, RootMessages>(), done));
            Assert.Equal("private", sent["2"].Messages[0].Privacy);
            byte[] photo = { 0xFF, 0xD8, 1, 2, 3 };
            var attached = SfaFixture.Wait<RootMessages>(done => YammerHelper.SendGroupWithAttachment("Shelf photo", "1003", "shelf.jpg", photo, done)).Messages[0];
            // Like, and delete below, take no callback, so their effect is checked by polling the
            // following feed.
            YammerHelper.LikeMessage(group.ToString(), null);

            var thread = SfaFixture.Wait<ObservableCollection<ALLMessageModel>>(done => YammerHelper.ViewAllCommentMessages(group.ToString(), "", "All Company", done));
            // Ordered by body so the check does not depend on the order the thread is returned in.
            Assert.Equal(new[] { "Noted", "Orders are in" }, thread.Select(m => m.message.Body.Plain).OrderBy(b => b));
            Assert.Equal(1, Poll(() => SfaFixture.Wait<RootMessages>(done => YammerHelper.GetFollowingMessages("", done)).Messages.Single(m => m.Id == group).LikesCount, n => n == 1));
            var following = SfaFixture.Wait<RootMessages>(done => YammerHelper.GetFollowingMessages("", done)).Messages.Select(m => m.Body.Plain);
            // The three messages must all be among the following feed, which may hold others too.
            Assert.Subset(new HashSet<string>(following), new HashSet<string> { "Hello all", "Call me back", "Shelf photo" });
            var download = SfaFixture.Wait<Stream>(done => YammerHelper.DownloadImage(attached.Attachments.Single().DownloadUrl, "shelf.jpg", (stream, name) => done(stream)));
            // The attachment downloads with the same bytes that were posted.
            Assert.Equal(photo, ((MemoryStream)download).ToArray());

            YammerHelper.DeleteMessage(all.ToString(), null);
            Assert.DoesNotContain(all, Poll(() => SfaFixture.Wait<RootMessages>(done => YammerHelper.GetFollowingMessages("", done)).Messages.Select(m => m.Id).ToList(), ids => !ids.Contains(all)));
        }

        [Fact]
        public void AMessageWithAnAmpersandPlusOrEqualsSignArrivesWhole()
        {
            SignIn();
            // Ampersand, plus and equals signs would split or change a form body unless the values
            // are encoded; both bodies must come back unchanged.
            int group = SfaFixture.Wait<RootMessages>(done => YammerHelper.SendGroupMessage("Cola & Fanta 2+1", "1001", done)).Messages[0].Id;
            Assert.True(SfaFixture.Wait<bool>(done => YammerHelper.ReplyMessage("Q&A: price=9", group.ToString(), done)));
            var thread = SfaFixture.Wait<ObservableCollection<ALLMessageModel>>(done => YammerHelper.ViewAllCommentMessages(group.ToString(), "", "All Company", done));
            Assert.Equal(new[] { "Cola & Fanta 2+1", "Q&A: price=9" }, thread.Select(m => m.message.Body.Plain).OrderBy(b => b));
        }

        [Fact]
        public void ATokenOrCodeTheServerRefusesSendsBackToSignIn()
        {
            // A token the server does not accept makes LoginBefore give the authorize URL again.
            new SettingsBLL().UpdateByKey("Yammer_Account_Info", "7|not-a-token");
            Assert.StartsWith("https://www.yammer.com/oauth2/authorize", LoginBefore());
            // A code the server does not accept makes LoginAfter report false.
            Assert.False(SfaFixture.Wait<bool>(done => YammerHelper.LoginAfter("https://www.yammer.com?code=used-or-made-up", done)));
        }

        [Fact]
        public void UsersComeFiftyAPageAndAThreadOlderThanAMessage()
        {
            SignIn();
            // A page argument of 0 gives users 1 to 50; 2 gives 51 to 55.
            var first = SfaFixture.Wait<List<User>>(done => YammerHelper.GetAllUsers(0, done, 0, ""));
            Assert.Equal(Enumerable.Range(1, 50), first.Select(u => u.Id));
            Assert.Equal(Enumerable.Range(51, 5), SfaFixture.Wait<List<User>>(done => YammerHelper.GetAllUsers(0, done, 2, "")).Select(u => u.Id));
            // Passing "3" as the second argument gives the messages of thread 1 older than message
            // 3, which are 1 and 2.
            var older = SfaFixture.Wait<ObservableCollection<ALLMessageModel>>(done => YammerHelper.ViewAllCommentMessages("1", "3", "All Company", done));
            Assert.Equal(new[] { 1, 2 }, older.Select(m => m.message.Id));
        }
    }
}
