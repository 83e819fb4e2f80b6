using PartnerCentre.Resources;
using PartnerCentre.Service;
using Xamarin.Forms;

namespace PartnerCentre
{
	public class App : Application
	{
		#region Constructors

		public App ()
		{
			PartnerCentreConfiguration = new PartnerCentreConfiguration ();
			CountryService = new CountryService ();

			if (CountryService.GetCurrentCountry () == null) {
				MainPage = new SelectCountryPage ();
			} else {
				ShowPortalPage ();
			}
		}

		#endregion

		#region Properties

		public IPartnerCentreConfiguration PartnerCentreConfiguration { get; private set; }

		public ICountryService CountryService { get; private set; }

		#endregion

		/// <summary>
		/// Shows the portal page of the current country: the side menu as its flyout and the
		/// Partner Centre portal as its first detail.
		/// </summary>
		public void ShowPortalPage ()
		{
			var countryCode = CountryService.GetCurrentCountry ().Code;
			var partnerCentre = PartnerCentreConfiguration.GetConfigurationUnit (countryCode, ConfigurationNames.PartnerCentre);

			MainPage = new FlyoutPage {
				Flyout = new SideMenuPage (),
				Detail = new PortalPage (AppResources.PartnerCentre, partnerCentre.Url)
			};
		}
	}
}
