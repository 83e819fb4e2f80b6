/*
 * Sets up the country-selection page with its view model and provides a XAML markup extension that
 * turns resource keys into localized strings from the assembly's embedded resources.
 */
using System;
using System.Reflection;
using PartnerCentre.Resources;
using PartnerCentre.Service;
using PartnerCentre.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PartnerCentre
{
    public partial class SelectCountryPage : ContentPage
    {
        public SelectCountryPage()
        {
            // Set before InitializeComponent so that bindings created while the XAML loads already
            // see the view model.
            BindingContext = new SelectCountryViewModel();
            InitializeComponent();
        }
    }

    public class HeaderLabel : Label
    {
        public HeaderLabel()
        {
        }
    }

    [ContentProperty("Text")]
    public class LocalizedMarkup : IMarkupExtension
    {
        const string ResourceId = "PartnerCentre.Resources.AppResources";

        public LocalizedMarkup()
        {
        }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A missing Text gives an empty string, while a key not found in the resources gives
            // null from GetString.
            if (Text == null)
                return string.Empty;

            var resourcemanager = new System.Resources.ResourceManager(ResourceId, typeof (LocalizedMarkup).GetTypeInfo().Assembly);
            return resourcemanager.GetString(Text, System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
