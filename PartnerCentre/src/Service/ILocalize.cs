namespace PartnerCentre.Service
{
    using System.Globalization;

    /// <summary>
    /// The Localize interface.
    /// </summary>
    public interface ILocalize
    {
        /// <summary>
        /// The GetSystemCulture.
        /// </summary>
        /// <returns>
        /// The <see cref="CultureInfo"/>.
        /// </returns>
        CultureInfo GetSystemCulture();

        /// <summary>
        /// The SetLocale.
        /// </summary>
        /// <param name="culture">
        /// The culture.
        /// </param>
        void SetLocale(CultureInfo culture);
    }
}
