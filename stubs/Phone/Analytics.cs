// Stand-in for the analytics service: it takes the session key and the events that the app logs
// and writes them to standard output.
using System;

namespace Analytics
{
    public static class AnalyticsSession
    {
        public static void Start(string apiKey)
        {
            Console.WriteLine("[analytics] session started with key " + apiKey);
        }

        public static void LogEvent(string eventName)
        {
            Console.WriteLine("[analytics] event: " + eventName);
        }
    }
}
