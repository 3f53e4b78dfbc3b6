using System;
using Newtonsoft.Json;
using teldeDex.Supervisor.Shared.Yammer.Helpers;

namespace teldeDex.Supervisor.Shared.Yammer.Connection
{
	/// <summary>
	/// The app registration and the token of the signed-in user, as Requestor.Connection sets them.
	/// </summary>
	public static class Client
	{
		public static string CLIENT_ID { get; set; }
		public static string CLIENT_SECRET { get; set; }
		public static string CLIENT_CODE { get; set; }
		public static string REDIR_URL { get; set; }
		public static string AccessToken { get; set; }

		/// <summary>
		/// Signs in with a user name and password (grant_type=password) at REDIR_URL's token address;
		/// CallBack gets the token, or an empty string when the server refuses.
		/// </summary>
		public static void LogIn(Action<string> CallBack, string username, string password)
		{
			string body = "client_id=" + Uri.EscapeDataString(CLIENT_ID ?? "") + "&client_secret=" + Uri.EscapeDataString(CLIENT_SECRET ?? "")
				+ "&grant_type=password&username=" + Uri.EscapeDataString(username ?? "") + "&password=" + Uri.EscapeDataString(password ?? "");
			Helper.MakePostRequest((str, response) =>
			{
				string token = "";
				if (!string.IsNullOrEmpty(str))
					token = JsonConvert.DeserializeObject<Token.TokenResponse>(str).AccessToken.Token;
				AccessToken = token;
				if (CallBack != null)
					CallBack(token);
			}, null, body, REDIR_URL + "/oauth2/access_token.json", "POST", null);
		}
	}
}
