// Stands in for the phone: starts the app at the manifest's start page, lists the page's buttons and
// taps the one whose number is read from standard input, until an empty line or the end of input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Microsoft.Phone
{
    public static class Launcher
    {
        public static int Main()
        {
            var app = new 音乐网址导航集.App();
            PhoneApplicationService.Current.OnLaunching();
            XElement manifest = XElement.Load(typeof(Launcher).Assembly.GetManifestResourceStream("Properties/WMAppManifest.xml"));
            string start = manifest.Descendants().Single(e => e.Name.LocalName == "DefaultTask").Attribute("NavigationPage").Value;
            app.RootFrame.Navigate(new Uri("/" + start, UriKind.Relative));

            var buttons = new List<HyperlinkButton>();
            foreach (UIElement element in ((PhoneApplicationPage)app.RootFrame.Content).Elements)
            {
                if (element is HyperlinkButton button)
                {
                    buttons.Add(button);
                    Console.WriteLine(buttons.Count + ". " + button.Content);
                }
                else if (element is TextBlock heading)
                    Console.WriteLine(heading.Text);
            }

            string line;
            while (!string.IsNullOrEmpty(line = Console.ReadLine()))
            {
                if (!int.TryParse(line, out int number) || number < 1 || number > buttons.Count)
                {
                    Console.WriteLine("No button " + line);
                    continue;
                }
                try
                {
                    buttons[number - 1].OnClick();
                }
                catch (Exception e)
                {
                    // Unlike the phone, which ends the app on an exception that no handler marks
                    // handled, this run prints it to standard error and returns 1.
                    if (!app.OnUnhandledException(e))
                    {
                        Console.Error.WriteLine(e);
                        return 1;
                    }
                }
            }
            PhoneApplicationService.Current.OnClosing();
            return 0;
        }
    }
}
