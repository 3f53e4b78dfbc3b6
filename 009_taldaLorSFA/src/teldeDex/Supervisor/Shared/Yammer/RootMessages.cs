/*
 * Message-list reply shape deserialized by Requestor's feed, thread and posting methods; Json.NET
 * fills each property from its attributed key, leaving absent keys null.
 */
using Newtonsoft.Json;
using teldeDex.Supervisor.Shared.Yammer.Messages;
using System.Collections.Generic;

namespace teldeDex.Supervisor.Shared.Yammer
{
	public class RootMessages
	{
		/// <summary>
		/// Json.NET parses each JSON object key into the int dictionary key.
		/// </summary>
		[JsonProperty("threaded_extended")]
		public Dictionary<int,IList<Message>> ThreadedExtended { get; set; }

		[JsonProperty("messages")]
		public Message[] Messages { get; set; }

		[JsonProperty("references")]
		public Reference[] References { get; set; }

		[JsonProperty("attachments")]
		public Attachment[] Attachments { get; set; }

		[JsonProperty("meta")]
		public Meta Meta { get; set; }
	}
}
