using Newtonsoft.Json;

namespace teldeDex.Supervisor.Shared.Yammer.Messages
{
	/// <summary>
	/// A message as the messages endpoints give it. GroupId is 0 for a message to all or a private one;
	/// CreatedAt reads "yyyy/MM/dd HH:mm:ss +0000".
	/// </summary>
	public class Message
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("sender_id")]
		public int? SenderId { get; set; }

		[JsonProperty("group_id")]
		public int? GroupId { get; set; }

		[JsonProperty("direct_to_id")]
		public int? DirectToId { get; set; }

		[JsonProperty("replied_to_id")]
		public int? RepliedToId { get; set; }

		[JsonProperty("thread_id")]
		public string ParentThreadId { get; set; }

		[JsonProperty("privacy")]
		public string Privacy { get; set; }

		[JsonProperty("created_at")]
		public string CreatedAt { get; set; }

		[JsonProperty("body")]
		public Body Body { get; set; }

		[JsonProperty("likes_count")]
		public int LikesCount { get; set; }

		[JsonProperty("attachments")]
		public Attachment[] Attachments { get; set; }

		public string Name { get; set; }

		public string DirectName { get; set; }

		public string DirectPhoto { get; set; }
	}

	public class Body
	{
		[JsonProperty("plain")]
		public string Plain { get; set; }
	}

	public class Attachment
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("download_url")]
		public string DownloadUrl { get; set; }
	}

	/// <summary>
	/// A user or group named by the messages of an answer.
	/// </summary>
	public class Reference
	{
		[JsonProperty("id")]
		public int? Id { get; set; }

		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("full_name")]
		public string FullName { get; set; }

		[JsonProperty("mugshot_url")]
		public string AvatarUrl { get; set; }

		[JsonProperty("mugshot_url_template")]
		public string PhotoURL { get; set; }

		[JsonProperty("web_url")]
		public string WebUrl { get; set; }
	}

	public class Meta
	{
		/// <summary>
		/// More messages are there before the oldest given (ask again with older_than).
		/// </summary>
		[JsonProperty("older_available")]
		public bool OlderAvailable { get; set; }
	}

	public enum YammerPrivacy
	{
		Public,
		Private
	}
}
