namespace PartnerCentre.Service
{
    /// <summary>
    /// A supported country.
    /// </summary>
    public class Country
    {
        /// <summary>
        /// Gets or sets the code, one of <see cref="CountryCodes"/>.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the localized name.
        /// </summary>
        public string Name { get; set; }
    }
}
