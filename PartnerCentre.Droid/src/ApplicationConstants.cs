namespace PartnerCentre.Droid
{
    public static class ApplicationConstants
    {
        /// <summary>
        /// The production key of the crash-reporting service. The service issues the real key,
        /// which is not in the source; this placeholder stands in its place.
        /// </summary>
        public const string InsightsKeyProduction = "insights-production-key-not-in-source";
    }
}
