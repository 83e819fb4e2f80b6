using Xamarin.Forms;

namespace PartnerCentre
{
	/// <summary>
	/// A partner portal, titled with its menu item and opened in a web view.
	/// </summary>
	public class PortalPage : ContentPage
	{
		public PortalPage (string title, string url)
		{
			Title = title;
			Content = new WebView { Source = url };
		}
	}
}
