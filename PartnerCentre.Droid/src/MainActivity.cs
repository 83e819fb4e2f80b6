/*
 * Starts the Xamarin.Forms app on Android by wiring up Insights crash reporting, initializing
 * Forms, loading the shared App and then setting an action bar title drawn with a custom font
 * span. Insights is configured before Forms.Init and before the App is created.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Java.Lang;

using Xamarin;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace PartnerCentre.Droid
{
    /// <summary>
    /// Because screen size and orientation changes are handled here, rotating the device does not
    /// recreate the activity, so OnCreate and the App instance are not rebuilt.
    /// </summary>
    [Activity(Label = "@string/ApplicationName", Icon = "@drawable/icon", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : FormsApplicationActivity
    {
        private App app;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            InitializeInsights();

            Forms.Init(this, bundle);

            app = new App();

            LoadApplication(app);

            //
            // Without this, sometime the title wouldn't show on the action bar after login.
            //
            var spannableString = new SpannableString("Partner Centre");
            spannableString.SetSpan(
                new CustomFontSpan("Ubuntu-Medium.ttf"),
                0,
                spannableString.Length(),
                SpanTypes.ExclusiveExclusive);

            ActionBar.TitleFormatted = spannableString;
        }

        private void InitializeInsights()
        {
            Insights.HasPendingCrashReport += (sender, isStartupCrash) =>
            {
                // Pending reports from a startup crash are purged, blocking until done, and any
                // failure of the purge is swallowed.
                if (isStartupCrash)
                {
                    try
                    {
                        Insights.PurgePendingCrashReports().Wait();
                    }
                    catch
                    {
                    }
                }
            };

            Insights.Initialize(ApplicationConstants.InsightsKeyProduction, this, false);

            System.AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                // The as-cast yields null for non-Exception objects, which are then not reported.
                var exception = e.ExceptionObject as System.Exception;

                if (exception != null)
                {
                    Insights.Report(exception, "stack", exception.StackTrace, Insights.Severity.Critical);
                }
            };
        }
    }
}
