// Stand-in for Xamarin.Forms' Android platform, which needs Android: Forms.Init gives Forms a
// platform with no renderers, and LoadApplication makes the application the current one. The
// device's storage of Application.Properties is kept for the life of the process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Android.Content.Context activity, Android.OS.Bundle bundle)
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            DependencyService.Register<IDeserializer, Deserializer>();
        }

        /// <summary>Runs everything on the one thread that the host has; draws nothing.</summary>
        class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => false;

            public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

            public string RuntimePlatform => Device.Android;

            /// <summary>
            /// Runs the action at once and in line, unlike Android, which queues it for the main
            /// thread to run later.
            /// </summary>
            public void BeginInvokeOnMainThread(Action action) => action();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public Color GetNamedColor(string name) => Color.Default;

            /// <summary>
            /// Every named size is 14 here, whatever size is asked for.
            /// </summary>
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

            public void QuitApplication()
            {
            }

            /// <summary>
            /// Tickers (and so animations), timers, hashing, downloads, isolated storage and
            /// opening links throw here, where Forms on Android provides them.
            /// </summary>
            public Ticker CreateTicker() => throw new NotSupportedException();

            public string GetHash(string input) => throw new NotSupportedException();

            public string GetMD5Hash(string input) => throw new NotSupportedException();

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

            public void OpenUriAction(Uri uri) => throw new NotSupportedException();

            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        /// <summary>Keeps the saved properties in memory until the process ends.</summary>
        class Deserializer : IDeserializer
        {
            static readonly Dictionary<string, object> Saved = new Dictionary<string, object>();

            public Task<IDictionary<string, object>> DeserializePropertiesAsync()
            {
                lock (Saved)
                    return Task.FromResult<IDictionary<string, object>>(new Dictionary<string, object>(Saved));
            }

            public Task SerializePropertiesAsync(IDictionary<string, object> properties)
            {
                lock (Saved)
                {
                    Saved.Clear();
                    foreach (var property in properties)
                        Saved[property.Key] = property.Value;
                }
                return Task.CompletedTask;
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsApplicationActivity : global::Android.App.Activity
    {
        protected void LoadApplication(Application application)
        {
            // Unlike Forms on Android, nothing renders MainPage or follows its changes. Pages
            // exist only as objects.
            Application.Current = application;
        }
    }
}
