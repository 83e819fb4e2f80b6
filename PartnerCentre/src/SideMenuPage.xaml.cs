/*
 * Code-behind for the side menu: binds a new SideMenuViewModel and passes each tapped item to it.
 */
using Xamarin.Forms;

namespace PartnerCentre
{
	public partial class SideMenuPage : ContentPage
	{
		readonly SideMenuViewModel _viewModel;

		public SideMenuPage ()
		{
			_viewModel = new SideMenuViewModel ();
			BindingContext = _viewModel;

			InitializeComponent ();
		}

		public void OnTapped(object sender, ItemTappedEventArgs e) 
		{
			// The cast throws if a list item is not a MenuItemViewModel; clearing the selection
			// afterwards stops the row from staying highlighted.
			_viewModel.OnTapped ((MenuItemViewModel)e.Item);

			((ListView)sender).SelectedItem = null;
		}
	}
}
