// Stand-in for Xamarin Insights, the crash-reporting service, which can't be had here: Initialize
// keeps the key, Report writes one line to standard error, and no report is kept between starts,
// so none is ever pending.
using System;
using System.Threading.Tasks;

namespace Xamarin
{
    public static class Insights
    {
        public enum Severity
        {
            Critical
        }

        public static string ApiKey { get; private set; }

        public static event EventHandler<bool> HasPendingCrashReport
        {
            add { }
            remove { }
        }

        public static void Initialize(string apiKey, Android.Content.Context context, bool blocking)
        {
            ApiKey = apiKey;
        }

        public static void Report(Exception exception, string key, string value, Severity warningLevel)
        {
            Console.Error.WriteLine($"Insights {warningLevel}: {exception.GetType()}: {exception.Message}");
        }

        public static Task PurgePendingCrashReports() => Task.CompletedTask;
    }
}
