// Stand-in for Xamarin.Insights: records reports in memory and writes them to stderr; nothing is sent anywhere.
using System;
using System.Collections.Generic;

namespace Xamarin
{
    public static class Insights
    {
        public enum Severity
        {
            Warning,
            Error,
            Critical
        }

        /// <summary>What was reported, e.g. "Report: message", newest last.</summary>
        public static readonly List<string> Records = new List<string>();

        public static bool DisableDataTransmission { get; set; }

        /// <summary>appContext is the Android application context; it is not used here.</summary>
        public static void Initialize(string apiKey, object appContext, bool blockOnStartupCrashes)
        {
            Record("Initialize");
        }

        public static void Identify(string uid, IDictionary<string, string> table)
        {
            Record("Identify: " + uid);
        }

        public static void Identify(string uid, string key, string value)
        {
            Record("Identify: " + uid + " " + key + "=" + value);
        }

        public static void Report(Exception exception, IDictionary<string, string> extraData = null, Severity warningLevel = Severity.Warning)
        {
            var text = "Report: " + (exception == null ? "" : exception.Message);
            if (extraData != null)
                foreach (var kvp in extraData) text += " " + kvp.Key + "=" + kvp.Value;
            Record(text);
        }

        public static void Track(string trackIdentifier)
        {
            Record("Track: " + trackIdentifier);
        }

        private static void Record(string text)
        {
            lock (Records) Records.Add(text);
            Console.Error.WriteLine("[Insights] " + text);
        }
    }
}
