using System.Collections.Generic;
using System.Linq;
using PartnerCentre.Droid;
using Xamarin.Forms;

// The app keeps Application.Current and the saved properties for the whole process.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PartnerCentre.Tests
{
    /// <summary>
    /// Starts the app as the host does, then drives its pages as a partner would.
    /// </summary>
    static class Phone
    {
        public static Page MainPage => Application.Current.MainPage;

        public static MainActivity Start()
        {
            var activity = new MainActivity();
            activity.PerformCreate(null);
            return activity;
        }

        /// <summary>Forgets the saved country, then starts the app anew.</summary>
        public static MainActivity StartWithoutCountry()
        {
            Start();
            Application.Current.Properties.Clear();
            Application.Current.SavePropertiesAsync().Wait();
            return Start();
        }

        public static string[] Rows(Page page) => Cells(List(page)).Select(cell => cell.Text).ToArray();

        public static void TapRow(Page page, string text)
        {
            var listView = List(page);
            var cells = Cells(listView);
            var index = cells.FindIndex(cell => cell.Text == text);
            listView.NotifyRowTapped(index, cells[index]);
        }

        public static void ChooseCountry(string name)
        {
            TapRow(MainPage, name);
            MainPage.FindByName<Button>("BtnSelectCountry").SendClicked();
        }

        public static string Url(Page page) => ((UrlWebViewSource)((WebView)((ContentPage)page).Content).Source).Url;

        static ListView List(Page page)
        {
            var content = ((ContentPage)page).Content;
            return content as ListView ?? ((StackLayout)content).Children.OfType<ListView>().Single();
        }

        static List<TextCell> Cells(ListView listView) => listView.TemplatedItems.Cast<TextCell>().ToList();
    }
}
