using System;
using System.Collections.Generic;

namespace PartnerCentre
{
    /// <summary>
    /// Get config unit by passing country name and name of unit service
    /// </summary>
    public interface IPartnerCentreConfiguration
    {
        /// <summary>
        /// The get configuration unit.
        /// </summary>
        /// <param name="countryCode">
        /// The country code.
        /// </param>
        /// <param name="configurationName">
        /// The configuration name.
        /// </param>
        /// <returns>
        /// The <see cref="ConfigurationUnit"/>.
        /// </returns>
        ConfigurationUnit GetConfigurationUnit(string countryCode, ConfigurationNames configurationName);
    }

    /// <summary>
    /// The delegate handler for a WebView's navigated event.
    /// </summary>
    public delegate void WebViewNavigatedHandler(object sender, PartnerCentreNavigatedEventArgs args);

    /// <summary>
    /// The navigating handler.
    /// </summary>
    public delegate void WebViewNavigatingHandler(object sender, PartnerCentreNavigationEventArgs args);

    /// <summary>
    /// The country codes.
    /// </summary>
    public static class CountryCodes
    {
        /// <summary>
        /// The UK country code.
        /// </summary>
        public const string Uk = "UK";

        /// <summary>
        /// The Canada country code.
        /// </summary>
        public const string Ca = "CA";

        /// <summary>
        /// The Ireland country code.
        /// </summary>
        public const string Ie = "IE";

        /// <summary>
        /// The Spain country code.
        /// </summary>
        public const string Es = "ES";

        /// <summary>
        /// The Italy country code.
        /// </summary>
        public const string It = "IT";

        /// <summary>
        /// The Denmark country code.
        /// </summary>
        public const string Dk = "DK";

        /// <summary>
        /// The Norway country code.
        /// </summary>
        public const string No = "NO";
    }

    /// <summary>
    /// The configuration names.
    /// </summary>
    public enum ConfigurationNames
    {
        /// <summary>
        /// The partner centre.
        /// </summary>
        PartnerCentre,

        /// <summary>
        /// The partner centre_ reviews.
        /// </summary>
        PartnerCentre_Reviews,

        /// <summary>
        /// The dispatch.
        /// </summary>
        Dispatch,

        /// <summary>
        /// The shop.
        /// </summary>
        Shop,

        /// <summary>
        /// The top placement.
        /// </summary>
        TopPlacement,

        /// <summary>
        /// The reporting.
        /// </summary>
        Reporting,

        /// <summary>
        /// The driverapp.
        /// </summary>
        Driverapp

    }

    /// <summary>
    /// The partner centre navigation mode.
    /// </summary>
    public enum PartnerCentreNavigationMode
    {
        /// <summary>
        /// The back.
        /// </summary>
        Back, 

        /// <summary>
        /// The forward.
        /// </summary>
        Forward, 

        /// <summary>
        /// The new.
        /// </summary>
        New, 

        /// <summary>
        /// The refresh.
        /// </summary>
        Refresh, 

        /// <summary>
        /// The reset.
        /// </summary>
        Reset
    }

    /// <summary>
    /// The AppInfo interface.
    /// </summary>
    public interface IAppInfo
    {
        /// <summary>
        /// Get current app version
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        string GetVersion();
    }

    /// <summary>
    /// The InsightsService interface.
    /// </summary>
    public interface IInsightsService
    {
        /// <summary>
        /// Add Xamarin identification of the application instance
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="dictionary">The dictionary.</param>
        void AddXamarinIdentification(string id, Dictionary<string, string> dictionary);

        /// <summary>
        /// Report unobserved task exception.
        /// </summary>
        /// <param name="ex">
        /// The ex.
        /// </param>
        /// <param name="location">
        /// The location.
        /// </param>
        void ReportUnobservedTaskException(Exception ex, string location = "");

        /// <summary>
        /// Report Error in Xamarin Insights
        /// </summary>
        /// <param name="ex">
        /// The ex.
        /// </param>
        /// <param name="location">
        /// The location.
        /// </param>
        void ReportError(Exception ex, string location = "");
    }
}
