// Stand-in for Mono.Android: java.util.TimeZone, a fixed offset from UTC ("GMT+8") or this machine's local zone.
using System;

namespace Java.Util
{
    public class TimeZone : Java.Lang.Object
    {
        readonly TimeSpan? offset;

        TimeZone(TimeSpan? offset) { this.offset = offset; }

        public static TimeZone Default { get { return new TimeZone(null); } }

        // "GMT", "UTC", "GMT+8", "GMT-05:30"; an unknown id is GMT, as in Java.
        public static TimeZone GetTimeZone(string id)
        {
            TimeSpan value = TimeSpan.Zero;
            if (id != null && (id.StartsWith("GMT") || id.StartsWith("UTC")) && id.Length > 4)
            {
                string[] hm = id.Substring(4).Split(':');
                value = new TimeSpan(int.Parse(hm[0]), hm.Length > 1 ? int.Parse(hm[1]) : 0, 0);
                if (id[3] == '-')
                    value = -value;
            }
            return new TimeZone(value);
        }

        // The wall-clock time in this zone of a moment given in local time, and back.
        internal DateTime FromLocal(DateTime local) { return offset == null ? local : local.ToUniversalTime() + offset.Value; }

        internal DateTime ToLocal(DateTime wall) { return offset == null ? wall : DateTime.SpecifyKind(wall - offset.Value, DateTimeKind.Utc).ToLocalTime(); }
    }
}
