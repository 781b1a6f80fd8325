/*
 * Logs what the user does: each event goes to the analytics session.
 */
using Analytics;

namespace Veldenor.Infra.UILogic.Helpers
{
    public static class AuditHelper
    {
        public static void LogEvent(string text)
        {
            AnalyticsSession.LogEvent(text);
        }
    }
}
