namespace PartnerCentre
{
	public class MenuItemViewModel : BaseViewModel
	{
		#region Properties

		public string Title { get; set; }

		/// <summary>
		/// The portal that the item opens; null for the item that selects the country.
		/// </summary>
		public ConfigurationUnit ConfigurationUnit { get; set; }

		#endregion
	}
}
