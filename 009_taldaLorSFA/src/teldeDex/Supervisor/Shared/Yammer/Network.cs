using Newtonsoft.Json;

namespace teldeDex.Supervisor.Shared.Yammer
{
	/// <summary>
	/// The user's network (networks/current.json, and the token answer).
	/// </summary>
	public class Network
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("unseen_message_count")]
		public int UnseenMessageCount { get; set; }
	}
}
