// Stands in for the Windows Phone SDK's Microsoft.Phone types that the app and its XAML use, which no
// registry serves: the frame and its page navigation, the page, the lifecycle service and the browser task.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Xml.Linq;
using Microsoft.Phone.Shell;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationFrame : ContentControl
    {
        public event EventHandler<NavigationEventArgs> Navigated;

        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        // Creates the x:Class of the page's XAML in the app's assembly and shows it.
        public void Navigate(Uri source)
        {
            object page;
            try
            {
                Assembly assembly = Application.Current.GetType().Assembly;
                Stream xaml = assembly.GetManifestResourceStream(source.OriginalString.TrimStart('/'));
                XElement root = XElement.Load(xaml ?? throw new InvalidOperationException("No page at " + source));
                XName name = XName.Get("Class", "http://schemas.microsoft.com/winfx/2006/xaml");
                page = Activator.CreateInstance(assembly.GetType(root.Attribute(name).Value, true));
            }
            catch (Exception e)
            {
                NavigationFailed?.Invoke(this, new NavigationFailedEventArgs(source, e));
                return;
            }
            Content = page;
            Navigated?.Invoke(this, new NavigationEventArgs(page, source));
        }
    }

    public class PhoneApplicationPage : UIElement
    {
        // The elements that the page's XAML creates, in their order there.
        internal readonly List<UIElement> Elements = new List<UIElement>();
    }
}

namespace Microsoft.Phone.Shell
{
    public class PhoneApplicationService
    {
        public PhoneApplicationService()
        {
            Current = this;
        }

        public static PhoneApplicationService Current { get; private set; }

        public IdleDetectionMode UserIdleDetectionMode { get; set; }

        public event EventHandler<LaunchingEventArgs> Launching;

        public event EventHandler<ActivatedEventArgs> Activated;

        public event EventHandler<DeactivatedEventArgs> Deactivated;

        public event EventHandler<ClosingEventArgs> Closing;

        internal void OnLaunching() => Launching?.Invoke(this, new LaunchingEventArgs());

        internal void OnActivated() => Activated?.Invoke(this, new ActivatedEventArgs());

        internal void OnDeactivated() => Deactivated?.Invoke(this, new DeactivatedEventArgs());

        internal void OnClosing() => Closing?.Invoke(this, new ClosingEventArgs());
    }

    public enum IdleDetectionMode
    {
        Enabled,
        Disabled
    }

    public class LaunchingEventArgs : EventArgs
    {
    }

    public class ActivatedEventArgs : EventArgs
    {
    }

    public class DeactivatedEventArgs : EventArgs
    {
    }

    public class ClosingEventArgs : EventArgs
    {
    }
}

namespace Microsoft.Phone.Tasks
{
    public class WebBrowserTask
    {
        public Uri Uri { get; set; }

        // The phone's browser: the app is switched out while it shows the address, then back in.
        public void Show()
        {
            PhoneApplicationService.Current.OnDeactivated();
            Console.WriteLine(Uri.OriginalString);
            PhoneApplicationService.Current.OnActivated();
        }
    }
}
