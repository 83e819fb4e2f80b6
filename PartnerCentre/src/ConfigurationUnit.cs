namespace PartnerCentre
{
    /// <summary>
    /// One partner portal of a country: which portal, whether the country offers it, and the Url
    /// it opens.
    /// </summary>
    public class ConfigurationUnit
    {
        /// <summary>
        /// Gets or sets the configuration name.
        /// </summary>
        public ConfigurationNames ConfigurationName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the portal is enabled.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the url.
        /// </summary>
        public string Url { get; set; }
    }
}
