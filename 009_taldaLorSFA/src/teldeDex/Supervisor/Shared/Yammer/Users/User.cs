using Newtonsoft.Json;

namespace teldeDex.Supervisor.Shared.Yammer.Users
{
	public class User
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("full_name")]
		public string FullName { get; set; }

		[JsonProperty("network_name")]
		public string NetworkName { get; set; }

		/// <summary>
		/// Shown or hidden in a list; not part of the server's answer.
		/// </summary>
		[JsonIgnore]
		public bool datavisibility { get; set; }
	}
}
