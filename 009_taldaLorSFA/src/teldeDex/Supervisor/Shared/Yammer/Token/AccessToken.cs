/*
 * Holds the bearer token string that Client.LogIn reads from the sign-in answer.
 */
using Newtonsoft.Json;

namespace teldeDex.Supervisor.Shared.Yammer.Token
{
	public class AccessToken
	{
		[JsonProperty("token")]
		public string Token { get; set; }
	}
}
