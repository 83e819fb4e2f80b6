/*
 * Base for view models: raises PropertyChanged so bound views refresh, and exposes the running
 * Xamarin.Forms application as App.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PartnerCentre;

namespace PartnerCentre
{
	public class BaseViewModel : INotifyPropertyChanged
	{
		#region Constructors

		public BaseViewModel ()
		{
		}

		#endregion

		#region Properties

		public App App {
			// The cast runs on every read and throws InvalidCastException if the current
			// application is not an App.
			get { return (App)Xamarin.Forms.Application.Current; }
		}

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
		{
			// Copying the handler first stops a subscriber removed after the null check from
			// causing a NullReferenceException.
			var handler = PropertyChanged;
			if (handler != null) {
				handler (this, new PropertyChangedEventArgs (propertyName));
			}
		}

		/// <summary>
		/// Takes an explicit name, so callers can announce a change to a property other than the
		/// calling member.
		/// </summary>
		protected void UpdateProperty(string propertyName){
			var handler = PropertyChanged;
			if (handler != null) {
				handler (this, new PropertyChangedEventArgs (propertyName));
			}
		}

		#endregion
	}
}   
