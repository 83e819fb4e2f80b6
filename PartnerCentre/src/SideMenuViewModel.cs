using System;
using System.Collections.Generic;
using System.Linq;
using PartnerCentre.Resources;
using Xamarin.Forms;

namespace PartnerCentre
{
	public class SideMenuViewModel : BaseViewModel
	{
		#region Constructors

		public SideMenuViewModel ()
		{
			var countryCode = App.CountryService.GetCurrentCountry ().Code;
			// The portals in menu order, each with its title; Dispatch has no menu item.
			var portals = new [] {
				Tuple.Create (ConfigurationNames.PartnerCentre, AppResources.PartnerCentre),
				Tuple.Create (ConfigurationNames.PartnerCentre_Reviews, AppResources.Reviews),
				Tuple.Create (ConfigurationNames.Shop, AppResources.Shop),
				Tuple.Create (ConfigurationNames.TopPlacement, AppResources.TopPlacement),
				Tuple.Create (ConfigurationNames.Reporting, AppResources.Reporting),
				Tuple.Create (ConfigurationNames.Driverapp, AppResources.Driverapp)
			};

			MenuItems = portals
				.Select (portal => new MenuItemViewModel {
					Title = portal.Item2,
					ConfigurationUnit = App.PartnerCentreConfiguration.GetConfigurationUnit (countryCode, portal.Item1)
				})
				.Where (item => item.ConfigurationUnit.IsEnabled)
				.Concat (new [] { new MenuItemViewModel { Title = AppResources.SelectCountry } })
				.ToList ();
		}

		#endregion

		#region Properties

		public IList<MenuItemViewModel> MenuItems { get; private set; }

		#endregion

		/// <summary>
		/// Opens the item's portal as the detail page and closes the menu; the item without a
		/// portal shows the country selection again.
		/// </summary>
		public void OnTapped (MenuItemViewModel item)
		{
			if (item.ConfigurationUnit == null) {
				App.MainPage = new SelectCountryPage ();
				return;
			}

			var flyoutPage = (FlyoutPage)App.MainPage;
			flyoutPage.Detail = new PortalPage (item.Title, item.ConfigurationUnit.Url);
			flyoutPage.IsPresented = false;
		}
	}
}
