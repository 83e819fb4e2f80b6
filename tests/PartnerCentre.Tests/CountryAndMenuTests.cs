/*
 * Drives the app through Phone to check the country page, the side menu built for the chosen
 * country, and its navigation. Every test begins with StartWithoutCountry, because
 * Application.Current and its saved properties outlive each test.
 */
using Xamarin.Forms;
using Xunit;

namespace PartnerCentre.Tests
{
    public class CountryAndMenuTests
    {
        [Fact]
        public void TheButtonDoesNothingWhileNoCountryIsSelected()
        {
            Phone.StartWithoutCountry();
            var page = Phone.MainPage;

            page.FindByName<Button>("BtnSelectCountry").SendClicked();

            // The command cannot run while nothing is selected, so MainPage stays the very same
            // page object.
            Assert.Same(page, Phone.MainPage);
        }

        [Fact]
        public void ChoosingSpainOpensItsPortalsFromTheMenu()
        {
            Phone.StartWithoutCountry();

            Phone.ChooseCountry("Spain");

            var flyoutPage = Assert.IsType<FlyoutPage>(Phone.MainPage);
            Assert.IsType<SideMenuPage>(flyoutPage.Flyout);
            // Spain enables only Partner Centre and Reporting among the menu's portals. Select
            // Country is appended after the enabled portals.
            Assert.Equal(new[] { "Partner Centre", "Reporting", "Select Country" }, Phone.Rows(flyoutPage.Flyout));
            Assert.Equal("Partner Centre", flyoutPage.Detail.Title);
            Assert.Equal("https://partner.orderhub-es.example", Phone.Url(flyoutPage.Detail));

            // The menu is opened first, so that the later IsPresented check shows that tapping a
            // row closed it.
            flyoutPage.IsPresented = true;
            Phone.TapRow(flyoutPage.Flyout, "Reporting");
            Assert.Equal("Reporting", flyoutPage.Detail.Title);
            Assert.Equal("https://insights.orderhub-es.example", Phone.Url(flyoutPage.Detail));
            Assert.False(flyoutPage.IsPresented);

            // The Select Country row has no ConfigurationUnit, so it replaces the whole FlyoutPage
            // with the country page.
            Phone.TapRow(flyoutPage.Flyout, "Select Country");
            Assert.IsType<SelectCountryPage>(Phone.MainPage);
        }

        [Fact]
        public void ANewStartOpensTheSavedCountrysPortals()
        {
            Phone.StartWithoutCountry();
            Phone.ChooseCountry("United Kingdom");

            // Starting without clearing reads back the code saved by ChooseCountry, so App goes
            // straight to the portal page. The United Kingdom enables all six menu portals.
            Phone.Start();

            var flyoutPage = Assert.IsType<FlyoutPage>(Phone.MainPage);
            Assert.Equal(new[] { "Partner Centre", "Reviews", "Shop", "Top Placement", "Reporting", "Driver App", "Select Country" }, Phone.Rows(flyoutPage.Flyout));
            Assert.Equal("https://partner.orderhub-uk.example", Phone.Url(flyoutPage.Detail));
        }
    }
}
