using Newtonsoft.Json;

namespace teldeDex.Supervisor.Shared.Yammer
{
	/// <summary>
	/// A group of the network (groups.json).
	/// </summary>
	public class Groups
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("full_name")]
		public string FullName { get; set; }

		/// <summary>
		/// "public" or "private".
		/// </summary>
		[JsonProperty("privacy")]
		public string Privacy { get; set; }
	}
}
