/*
 * Login reply model whose constructor pre-creates AccessToken, CurrentUser and Network, so a reply
 * lacking any of those keys leaves an empty object rather than null.
 */
using teldeDex.Supervisor.Shared.Yammer.Token;
using teldeDex.Supervisor.Shared.Yammer.Users;
using Newtonsoft.Json;

namespace teldeDex.Supervisor.Shared.Yammer.Token
{
	class TokenResponse
	{
		[JsonProperty("access_token")]
		public AccessToken AccessToken { get; set; }

		[JsonProperty("user")]
		public User CurrentUser { get; set; }

		[JsonProperty("network")]
		public Network Network { get; set; }

        public TokenResponse()
        {
            this.AccessToken = new AccessToken();
            this.CurrentUser = new User();
            this.Network = new Network();
        }

    }
}
