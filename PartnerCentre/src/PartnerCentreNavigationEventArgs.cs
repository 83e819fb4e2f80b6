using System;

namespace PartnerCentre
{
    /// <summary>
    /// The arguments of a WebView's navigated event.
    /// </summary>
    public class PartnerCentreNavigatedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The arguments of a WebView's navigating event.
    /// </summary>
    public class PartnerCentreNavigationEventArgs : EventArgs
    {
    }
}
