/*
 * Backs the country page. It lists the supported countries from App's CountryService and tracks
 * the partner's pick. Its command saves that pick and switches the app to the portal page, and the
 * command's ability to run is re-checked whenever the pick changes.
 */
using System.Collections.Generic;
using PartnerCentre.Service;
using Xamarin.Forms;

namespace PartnerCentre.ViewModel
{
    public class SelectCountryViewModel : BaseViewModel
    {
        Country _selectedCountry;

        public SelectCountryViewModel()
        {
            SelectCountryCommand = new Command(SelectCountry, () => SelectedCountry != null);
        }

        public IEnumerable<Country> Countries
        {
            get { return App.CountryService.SupportedCountries; }
        }

        public Country SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                _selectedCountry = value;
                OnPropertyChanged();
                // A Command re-asks its predicate only when told to, so without this call a button
                // bound to the command would not follow the selection.
                SelectCountryCommand.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Saves the selected country and shows its portal page; it cannot execute while no
        /// country is selected.
        /// </summary>
        public Command SelectCountryCommand { get; private set; }

        void SelectCountry()
        {
            // The country is saved first because ShowPortalPage reads the current country back
            // from the service. In the other order it would read the old country, or none at all.
            App.CountryService.SetCurrentCountry(SelectedCountry);
            App.ShowPortalPage();
        }
    }
}
