/*
 * Json.NET models for a user's contact details: Contact groups an Im account with arrays of typed
 * phone numbers and email addresses, each attribute mapping a snake_case JSON key to its property.
 */
using Newtonsoft.Json;

namespace teldeDex.Supervisor.Shared.Yammer.Users
{
	public class Contact
	{
		[JsonProperty("im")]
		public Im Im { get; set; }

		[JsonProperty("phone_numbers")]
		public PhoneNumber[] PhoneNumbers { get; set; }

		[JsonProperty("email_addresses")]
		public EmailAddress[] EmailAddresses { get; set; }

		/// <summary>
		/// A missing key leaves this false.
		/// </summary>
		[JsonProperty("has_fake_email")]
		public bool HasFakeEmail { get; set; }
	}

	public class EmailAddress
	{
		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("address")]
		public string Address { get; set; }
	}

	public class PhoneNumber
	{
		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("number")]
		public string Number { get; set; }
	}

	/// <summary>
	/// A feed tab description, not referenced by Contact. GroupId and Private are nullable, so a
	/// JSON null deserializes instead of throwing, and absence stays distinct from 0 or false.
	/// </summary>
	public class HomeTab
	{
		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("select_name")]
		public string SelectName { get; set; }

		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("feed_description")]
		public string FeedDescription { get; set; }

		/// <summary>
		/// Kept as a string, so ordering tabs by it compares text: "10" sorts before "9".
		/// </summary>
		[JsonProperty("ordering_index")]
		public string OrderingIndex { get; set; }

		[JsonProperty("url")]
		public string Url { get; set; }

		[JsonProperty("group_id")]
		public int? GroupId { get; set; }

		[JsonProperty("private")]
		public bool? Private { get; set; }
	}

	public class Im
	{
		[JsonProperty("provider")]
		public string Provider { get; set; }

		[JsonProperty("username")]
		public string Username { get; set; }
	}
}
