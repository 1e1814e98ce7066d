// Stands in for what the Windows Phone SDK's XAML compiler generates from MainPage.xaml.
using System;
using System.Windows;

namespace 音乐网址导航集
{
    public partial class MainPage
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            Application.LoadComponent(this, new Uri("/音乐网址导航集;component/MainPage.xaml", UriKind.Relative));
        }
    }
}
