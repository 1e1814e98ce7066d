// Stands in for the Silverlight for Windows Phone types that the app and its XAML use, which no
// registry serves: the application, its elements and events, the XAML loading and navigation arguments.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Interop;
using System.Xml.Linq;
using Microsoft.Phone.Controls;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public SilverlightHost Host { get; } = new SilverlightHost();

        public UIElement RootVisual { get; set; }

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        // Returns whether a handler marked the exception handled.
        internal bool OnUnhandledException(Exception exception)
        {
            var args = new ApplicationUnhandledExceptionEventArgs(exception, false);
            UnhandledException?.Invoke(this, args);
            return args.Handled;
        }

        // Loads "/Assembly;component/Path" from that assembly's resources: creates the elements that have
        // a type here, sets their properties and hooks their events to the component's methods.
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            using (Stream xaml = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
            {
                XElement root = XElement.Load(xaml);
                SetAttributes(component, root, component);
                LoadChildren(component, root);
            }
        }

        private static void LoadChildren(object component, XElement parent)
        {
            foreach (XElement element in parent.Elements())
            {
                string ns = element.Name.NamespaceName;
                ns = ns.StartsWith("clr-namespace:") ? ns.Substring(14).Split(';')[0] : "System.Windows.Controls";
                // Elements with no type in this assembly are skipped, though their children are
                // still walked. Silverlight's XAML parser creates every element and fails on one
                // it cannot resolve.
                Type type = typeof(Application).Assembly.GetType(ns + "." + element.Name.LocalName);
                if (type != null)
                {
                    object target = Activator.CreateInstance(type);
                    SetAttributes(component, element, target);
                    if (component is PhoneApplicationPage page && target is UIElement child)
                        page.Elements.Add(child);
                }
                LoadChildren(component, element);
            }
        }

        private static void SetAttributes(object component, XElement element, object target)
        {
            foreach (XAttribute attribute in element.Attributes())
            {
                if (attribute.IsNamespaceDeclaration || attribute.Name.Namespace != XNamespace.None)
                    continue;
                // Values are set as raw strings, with none of the type conversion Silverlight's
                // parser does, so only string properties can take them. An attribute that names no
                // event or property is ignored here, where Silverlight fails the load.
                EventInfo evt = target.GetType().GetEvent(attribute.Name.LocalName);
                if (evt != null)
                    evt.AddEventHandler(target, Delegate.CreateDelegate(evt.EventHandlerType, component, attribute.Value));
                else
                    target.GetType().GetProperty(attribute.Name.LocalName)?.SetValue(target, attribute.Value);
            }
        }
    }

    public class UIElement
    {
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }

        public Exception ExceptionObject { get; private set; }

        public bool Handled { get; set; }
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        public Settings Settings { get; } = new Settings();
    }

    public class Settings
    {
        public bool EnableFrameRateCounter { get; set; }
    }
}

namespace System.Windows.Controls
{
    public class ContentControl : UIElement
    {
        public object Content { get; set; }
    }

    public class HyperlinkButton : ContentControl
    {
        public event EventHandler<RoutedEventArgs> Click;

        /// <summary>
        /// This only raises Click. Silverlight's HyperlinkButton also navigates to its NavigateUri,
        /// a property this stub lacks.
        /// </summary>
        internal void OnClick()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class TextBlock : UIElement
    {
        public string Text { get; set; }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(object content, Uri uri)
        {
            Content = content;
            Uri = uri;
        }

        public object Content { get; private set; }

        public Uri Uri { get; private set; }
    }

    public class NavigationFailedEventArgs : EventArgs
    {
        public NavigationFailedEventArgs(Uri uri, Exception exception)
        {
            Uri = uri;
            Exception = exception;
        }

        public Uri Uri { get; private set; }

        public Exception Exception { get; private set; }

        public bool Handled { get; set; }
    }
}

namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}
