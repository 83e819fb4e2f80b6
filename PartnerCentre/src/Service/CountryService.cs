namespace PartnerCentre.Service
{
    using System.Collections.Generic;
    using System.Linq;
    using PartnerCentre.Resources;
    using Xamarin.Forms;

    /// <summary>
    /// The country service: the supported countries, and the current country, whose code is kept
    /// in the application's properties.
    /// </summary>
    public class CountryService : ICountryService
    {
        /// <summary>
        /// The key of the current country's code in <see cref="Application.Properties"/>.
        /// </summary>
        private const string CurrentCountryKey = "CurrentCountryCode";

        /// <summary>
        /// The supported countries, one for each of <see cref="CountryCodes"/>.
        /// </summary>
        private readonly List<Country> supportedCountries = new List<Country>
        {
            new Country { Code = CountryCodes.Uk, Name = AppResources.UnitedKingdom },
            new Country { Code = CountryCodes.Ca, Name = AppResources.Canada },
            new Country { Code = CountryCodes.Ie, Name = AppResources.Ireland },
            new Country { Code = CountryCodes.Es, Name = AppResources.Spain },
            new Country { Code = CountryCodes.It, Name = AppResources.Italy },
            new Country { Code = CountryCodes.Dk, Name = AppResources.Denmark },
            new Country { Code = CountryCodes.No, Name = AppResources.Norway }
        };

        /// <summary>
        /// Gets the supported countries.
        /// </summary>
        public IEnumerable<Country> SupportedCountries
        {
            get { return this.supportedCountries; }
        }

        /// <summary>
        /// Gets the saved current country.
        /// </summary>
        /// <returns>
        /// The supported <see cref="Country"/> whose code is saved; null when none is saved.
        /// </returns>
        public Country GetCurrentCountry()
        {
            object code;
            Application.Current.Properties.TryGetValue(CurrentCountryKey, out code);
            return this.supportedCountries.FirstOrDefault(country => country.Code == (string)code);
        }

        /// <summary>
        /// Sets the current country, and saves the application's properties at once.
        /// </summary>
        /// <param name="country">
        /// The country.
        /// </param>
        public void SetCurrentCountry(Country country)
        {
            Application.Current.Properties[CurrentCountryKey] = country.Code;
            Application.Current.SavePropertiesAsync();
        }
    }
}
