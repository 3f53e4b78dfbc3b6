/*
 * Holds the Yammer helper's shared static state and resets it in parts. Cached group and people
 * lists each travel with a loaded flag and a page index that starts at 1. Alongside them sit
 * chosen ids, the current selection, paging markers and refresh flags for the inbox, comments and
 * feed. Each Clear method resets one subset, and the ReplyPrivateCount helper walks reply chains.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using teldeDex.Supervisor.Shared.Yammer.Messages;
using teldeDex.Supervisor.Shared.Yammer.Users;
using Newtonsoft.Json;


namespace teldeDex.Supervisor.Shared.Yammer
{
    public partial class YammerHelper
	{
		public YammerHelper ()
		{
		}
		/// <summary>
		/// groupstatus and grouppageIndex describe this list, and ClearGroup resets all three
		/// together.
		/// </summary>
		public static List<Groups> staticGroup = new List<Groups>();
		public static bool groupstatus = false;
		/// <summary>
		/// peoplestatus and peoplepageIndex describe this collection, and ClearPeople resets them
		/// together with selectedUser.
		/// </summary>
		public static ObservableCollection<User> staticPeoople = new ObservableCollection<User>(); 
		public static bool peoplestatus = false;
		public static int peoplepageIndex = 1;
		public static int grouppageIndex = 1;
		/// <summary>
		/// These lists hold integer ids.
		/// </summary>
		public static List<int> choosedPeople = new List<int>();
		public static List<int> choosedGroups = new List<int>();
		public static Groups selectedGroup = new Groups();
		public static User selectedUser = new User();
		public static string commentoldest = "";
		public static bool isRefreshInbox = false;
		public static bool isRefreshComment = false;
		public static bool isRefreshMyfeed = false;

		public static ObservableCollection<ChoosenImageSource> choosenSource = new ObservableCollection<ChoosenImageSource>();
		public static string oldestfollow = "";

		/// <summary>
		/// This resets every subset that the other Clear methods cover. It empties each collection
		/// and then sets it to null, so code must assign a new instance before adding to it again.
		/// </summary>
		public static void ClearData()
		{
			try{
				if(staticPeoople!=null)
					staticPeoople.Clear();
				staticPeoople = null;

				if (staticGroup != null)
					staticGroup.Clear ();
				staticGroup = null;
				
				groupstatus = false;
				peoplestatus = false;
				oldestfollow = "";

				ReplayMessage = null;
				SuccessReplyMessages = null;

				

				if (choosedPeople != null)
					choosedPeople.Clear();
				choosedPeople = null;
				peoplepageIndex = 1;

				if (choosedGroups != null)
					choosedGroups.Clear();
				choosedGroups = null;
				grouppageIndex = 1;

				selectedGroup = null;
				selectedUser = null;
				
				commentoldest ="";
				isRefreshInbox = false;
				isRefreshMyfeed = false;
				isRefreshComment = false;
			}catch(Exception){
			}
		}

		/// <summary>
		/// This differs from ClearInbox in two ways: it keeps oldestfollow, and it clears
		/// isRefreshMyfeed instead of isRefreshInbox.
		/// </summary>
		public static void ClearMyFeed()
		{

			ReplayMessage = null;
			SuccessReplyMessages = null;
		

			if (choosedPeople != null)
				choosedPeople.Clear();
			choosedPeople = null;
		

			if (choosedGroups != null)
				choosedGroups.Clear();
			choosedGroups = null;
			selectedGroup = null;
			isRefreshMyfeed = false;
		}

		public static void ClearInbox()
		{
			oldestfollow = "";
			ReplayMessage = null;
			SuccessReplyMessages = null;
			
			if (choosedPeople != null)
				choosedPeople.Clear();
			choosedPeople = null;
		

			if (choosedGroups != null)
				choosedGroups.Clear();
			choosedGroups = null;

			selectedGroup = null;
			isRefreshInbox = false;
		}

		public static void ClearPeople()
		{
			if(staticPeoople!=null)
				staticPeoople.Clear();
			staticPeoople = null;
			peoplestatus = false;

			selectedUser = null;

			peoplepageIndex = 1;
		}

		public static void ClearGroup()
		{
			if (staticGroup != null)
				staticGroup.Clear ();
			staticGroup = null;
			groupstatus = false;
			grouppageIndex = 1;
		}


        /// <summary>
        /// The method walks a reply tree depth-first. For example, if message 5 has replies 7 and
        /// 9, and 9 has reply 12, a call with id 5 adds 3 to count.
        /// </summary>
        private static void ReplyPrivateCount(int id, RootMessages messages, List<ALLMessageModel> rms,ref int count)
		{
			var privatereceived = from n in messages.Messages
				where n.RepliedToId == id && n.RepliedToId != null
				select n;

			// Every direct reply is counted here, before the join, so a reply whose SenderId has
			// no matching reference is counted but not added to rms.
			count += privatereceived.Count();
			var itemResult = (from a in privatereceived
				join b in messages.References on a.SenderId equals b.Id
				select new ALLMessageModel { message = a, reference = b}).ToList();
			rms.AddRange(itemResult);
			// Each reply's own replies are gathered by the recursive call.
			foreach(var item in privatereceived){
				ReplyPrivateCount(item.Id,messages,rms, ref count);
			}
		}
		public static string clientId = ""; 
		public static string clientSecret = ""; 
		public static readonly string clientId_teldedex = "YOUR_CLIENT_ID_DEFAULT";
		public static readonly string clientSecret_teldedex = "YOUR_CLIENT_SECRET_DEFAULT";

		public static readonly string clientId_VN = "YOUR_CLIENT_ID_VN";
		public static readonly string clientSecret_VN = "YOUR_CLIENT_SECRET_VN";

		public static readonly string clientId_KH = "YOUR_CLIENT_ID_KH";
		public static readonly string clientSecret_KH = "YOUR_CLIENT_SECRET_KH";

		public static readonly string clientId_MM = "YOUR_CLIENT_ID_MM";
		public static readonly string clientSecret_MM = "YOUR_CLIENT_SECRET_MM";
		private static Object asyncObj = new Object(); 
		public static string domain = "";

    }
}
