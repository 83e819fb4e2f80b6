namespace PartnerCentre.Service
{
    using System.Collections.Generic;

    /// <summary>
    /// The CountryService interface.
    /// </summary>
    public interface ICountryService
    {
        /// <summary>
        /// Gets the supported countries.
        /// </summary>
        /// <value>
        /// The supported countries.
        /// </value>
        IEnumerable<Country> SupportedCountries { get; }

        /// <summary>
        /// Gets the saved current country
        /// </summary>
        /// <returns>
        /// The <see cref="Country"/>.
        /// </returns>
        Country GetCurrentCountry();

        /// <summary>
        /// Sets the current country.
        /// </summary>
        /// <param name="country">
        /// The country.
        /// </param>
        void SetCurrentCountry(Country country);
    }
}
