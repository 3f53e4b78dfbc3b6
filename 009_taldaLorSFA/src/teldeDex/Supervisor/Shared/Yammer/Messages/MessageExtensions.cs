using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace teldeDex.Supervisor.Shared.Yammer.Messages
{
	public static class MessageExtensions
	{
		/// <summary>
		/// Reads the server's time, "yyyy/MM/dd HH:mm:ss +0000".
		/// </summary>
		public static DateTimeOffset ToYammerTime(this string time)
		{
			return DateTimeOffset.ParseExact(time.Insert(time.Length - 2, ":"), "yyyy/MM/dd HH:mm:ss zzz", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// How long ago, in the largest units, at most parts of them: "3 hours ago", "3 hours 5 minutes ago".
		/// </summary>
		public static string TimeAgoString(this string time, int parts)
		{
			TimeSpan ago = DateTimeOffset.UtcNow - time.ToYammerTime();
			var units = new[] { Tuple.Create("day", ago.Days), Tuple.Create("hour", ago.Hours), Tuple.Create("minute", ago.Minutes) };
			var text = units.SkipWhile(u => u.Item2 <= 0).Take(parts).Where(u => u.Item2 > 0)
				.Select(u => u.Item2 + " " + u.Item1 + (u.Item2 == 1 ? "" : "s"));
			return text.Any() ? string.Join(" ", text) + " ago" : "just now";
		}

		/// <summary>
		/// The plain text, then the name of each attachment on a line of its own.
		/// </summary>
		public static string ParsedWithAttachements(this Body body, IEnumerable<Attachment> attachments)
		{
			var names = (attachments ?? new Attachment[0]).Select(a => "[" + a.Name + "]");
			return string.Join("\n", new[] { body.Plain }.Concat(names));
		}

		public static YammerPrivacy ToYammerPrivacy(this string privacy)
		{
			return privacy == "private" ? YammerPrivacy.Private : YammerPrivacy.Public;
		}
	}
}
