/*
 * Checks the first start and the country configuration. With no saved country, the app opens the
 * country list under an action bar title drawn in a font asset. Configuration units are found only
 * by an exact country code. LocalizedMarkup returns resource text for a known key, an empty string
 * for a missing Text, and null for an unknown key.
 */
using System;
using System.Linq;
using Android.Text;
using PartnerCentre.Droid;
using Xamarin.Forms;
using Xunit;

namespace PartnerCentre.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheCountriesUnderTheActionBarTitle()
        {
            var activity = Phone.StartWithoutCountry();

            Assert.IsType<App>(Application.Current);
            var page = Assert.IsType<SelectCountryPage>(Phone.MainPage);
            Assert.Equal("Select Country", page.Title);
            Assert.Equal("Please select your country", ((StackLayout)page.Content).Children.OfType<HeaderLabel>().Single().Text);
            Assert.Equal(new[] { "United Kingdom", "Canada", "Ireland", "Spain", "Italy", "Denmark", "Norway" }, Phone.Rows(page));
            Assert.Equal("Set as My Country", page.FindByName<Button>("BtnSelectCountry").Text);

            // The title must carry exactly one span, a CustomFontSpan. Drawing it into a fresh
            // paint exposes its typeface, whose text is the asset path it was made from.
            var title = (SpannableString)activity.ActionBar.TitleFormatted;
            var paint = new TextPaint();
            Assert.IsType<CustomFontSpan>(Assert.Single(title.GetSpans(0, title.Length()))).UpdateDrawState(paint);
            Assert.Equal("Partner Centre", title.ToString());
            Assert.Equal("Ubuntu-Medium.ttf", paint.Typeface.ToString());
        }

        [Fact]
        public void ConfigurationUnitsFollowTheCountryTable()
        {
            // Start makes the App current so that its configuration can be read. The saved country
            // plays no part here.
            Phone.Start();
            var configuration = ((App)Application.Current).PartnerCentreConfiguration;

            // This loop covers every ConfigurationNames value, including Dispatch, which has no
            // menu item.
            foreach (var name in Enum.GetValues(typeof(ConfigurationNames)).Cast<ConfigurationNames>())
            {
                var unit = configuration.GetConfigurationUnit(CountryCodes.Uk, name);
                Assert.Equal(name, unit.ConfigurationName);
                Assert.True(unit.IsEnabled);
            }
            var reporting = configuration.GetConfigurationUnit(CountryCodes.Es, ConfigurationNames.Reporting);
            Assert.True(reporting.IsEnabled);
            Assert.Equal("https://insights.orderhub-es.example", reporting.Url);
            // A portal a country does not offer still yields a unit, disabled and with an empty
            // Url. This lets SideMenuViewModel filter on IsEnabled without checking for null.
            var dispatch = configuration.GetConfigurationUnit(CountryCodes.Es, ConfigurationNames.Dispatch);
            Assert.False(dispatch.IsEnabled);
            Assert.Equal(string.Empty, dispatch.Url);
        }

        [Fact]
        public void OnlyExactCountryCodesFindUnits()
        {
            Phone.Start();
            var configuration = ((App)Application.Current).PartnerCentreConfiguration;

            // The lookup matches codes exactly: lower case, another code for the same country, or
            // null each give null rather than an error.
            Assert.Null(configuration.GetConfigurationUnit("uk", ConfigurationNames.PartnerCentre));
            Assert.Null(configuration.GetConfigurationUnit("GB", ConfigurationNames.PartnerCentre));
            Assert.Null(configuration.GetConfigurationUnit(null, ConfigurationNames.PartnerCentre));
        }

        [Fact]
        public void LocalizedMarkupReadsTheAppResources()
        {
            Phone.Start();

            // A known key gives its resource text, a markup with no Text gives an empty string,
            // and an unknown key gives null.
            Assert.Equal("Orders & Invoices", new LocalizedMarkup { Text = "OrdersInvoices" }.ProvideValue(null));
            Assert.Equal(string.Empty, new LocalizedMarkup().ProvideValue(null));
            Assert.Null(new LocalizedMarkup { Text = "NoSuchKey" }.ProvideValue(null));
        }
    }
}
