// Stand-in for the device: does Android's part. It creates MainActivity and calls PerformCreate(null),
// prints the screen as text, then takes each argument as a tap on the row or button showing that
// text and prints the screen again.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Text;
using Android.Text.Style;
using PartnerCentre.Droid;
using Xamarin.Forms;

var activity = new MainActivity();
activity.PerformCreate(null);
Print();
foreach (var text in args)
{
    Console.WriteLine($"> tap \"{text}\"");
    if (!Tap(text))
        Console.WriteLine($"Nothing on the screen shows \"{text}\"; nothing changed.");
    Print();
}

void Print()
{
    var title = (SpannableString)activity.ActionBar.TitleFormatted;
    var paint = new TextPaint();
    foreach (MetricAffectingSpan span in title.GetSpans(0, title.Length()))
        span.UpdateDrawState(paint);
    Console.WriteLine($"Action bar: {title} (font {paint.Typeface})");
    var main = Application.Current.MainPage;
    foreach (var page in ShownPages())
    {
        Console.WriteLine(page == (main as FlyoutPage)?.Flyout ? $"Menu: {page.Title}" : $"Page: {page.Title}");
        foreach (var view in Views(((ContentPage)page).Content))
        {
            if (view is Label label)
                Console.WriteLine($"  {label.Text}");
            else if (view is Button button)
                Console.WriteLine($"  [{button.Text}]");
            else if (view is WebView webView)
                Console.WriteLine($"  Web view: {((UrlWebViewSource)webView.Source).Url}");
            else if (view is ListView listView)
                foreach (var cell in Rows(listView))
                    Console.WriteLine($"  {(listView.SelectedItem == cell.BindingContext ? "*" : " ")} {cell.Text}");
        }
    }
    Console.WriteLine();
}

bool Tap(string text)
{
    foreach (var view in ShownPages().SelectMany(page => Views(((ContentPage)page).Content)))
    {
        if (view is Button button && button.Text == text)
        {
            button.SendClicked();
            return true;
        }
        if (view is ListView listView)
        {
            var rows = Rows(listView);
            var row = rows.FindIndex(cell => cell.Text == text);
            // ShownPages returns the menu even when IsPresented is false. So here, unlike on a
            // device, a row of a closed menu can still be tapped.
            if (row >= 0)
            {
                listView.NotifyRowTapped(row, rows[row]);
                return true;
            }
        }
    }
    return false;
}

IEnumerable<Page> ShownPages()
{
    var main = Application.Current.MainPage;
    return main is FlyoutPage flyoutPage ? new[] { flyoutPage.Flyout, flyoutPage.Detail } : new[] { main };
}

IEnumerable<View> Views(View view)
{
    yield return view;
    if (view is Layout<View> layout)
        foreach (var child in layout.Children.SelectMany(Views))
            yield return child;
}

List<TextCell> Rows(ListView listView)
{
    return listView.TemplatedItems.Cast<TextCell>().ToList();
}
