/*
 * Checks the app against the stub runtime: that constructing App installs a new lifecycle service
 * and leaves no root visual, that the root frame becomes the root visual only once a page is
 * shown, and that scripted taps through the launcher print each tapped button's address. Every
 * test builds its own App, which replaces the static Application.Current that the frame and the
 * XAML loader read.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Phone;
using Microsoft.Phone.Shell;
using Xunit;

namespace 音乐网址导航集.Tests
{
    // Application.Current and the console are shared, so the tests stay in one class.
    public class AppTests
    {
        [Fact]
        public void LaunchShowsTheStartPageInTheFrame()
        {
            PhoneApplicationService service = PhoneApplicationService.Current;
            var app = new App();
            Assert.NotNull(PhoneApplicationService.Current);
            Assert.NotSame(service, PhoneApplicationService.Current);
            Assert.Null(app.RootVisual);

            app.Host.Settings.EnableFrameRateCounter = true;
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            Assert.IsType<MainPage>(app.RootFrame.Content);
            Assert.Same(app.RootFrame, app.RootVisual);
            // The counter is switched on before the first page is shown, so this checks that
            // showing the page turns it off again.
            Assert.False(app.Host.Settings.EnableFrameRateCounter);
        }

        [Fact]
        public void EachTappedButtonOpensItsOwnAddress()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Trace: "1" and "10" tap those buttons, "x" fails to parse and prints "No button x",
            // and "20" taps the twentieth button. The end of input then ends the loop, so Main
            // returns 0.
            Console.SetIn(new StringReader("1\n10\nx\n20\n"));
            Assert.Equal(0, Launcher.Main());

            string[] lines = output.ToString().Split(Environment.NewLine);
            // The launcher prints one "n. content" line per HyperlinkButton on the start page, so
            // 38 buttons are expected.
            Assert.Equal(38, lines.Count(line => Regex.IsMatch(line, @"^\d+\. ")));
            Assert.Contains("No button x", lines);
            Assert.Equal(new[] { "http://mp3.sogou.com/", "http://www.jimuu.com/?f=yishouge", "http://ttplayer.qianqian.com/index.html" },
                lines.Where(line => line.StartsWith("http")));
        }

        [Fact]
        public void FailedNavigationKeepsTheSplashUntilAPageIsShown()
        {
            var app = new App();
            // No resource has this name, so Navigate raises NavigationFailed and leaves Content
            // null.
            app.RootFrame.Navigate(new Uri("/Missing.xaml", UriKind.Relative));
            Assert.Null(app.RootVisual);
            Assert.Null(app.RootFrame.Content);

            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            Assert.IsType<MainPage>(app.RootFrame.Content);
            Assert.Same(app.RootFrame, app.RootVisual);
        }
    }
}
